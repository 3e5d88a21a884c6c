/*
 * Wraps the player stored-procedure calls. Each public method takes an already-built procedure
 * object and a DataConnector, and runs it through the shared DataHelper only when the connector is
 * non-null and reports Connected. Otherwise the method returns a fallback value. Fetch results
 * come back as a DataSet, which is narrowed to its first table or first row and handed to
 * PlayerReader to build business objects.
 */
namespace DataAccessComponent.DataManager
{
    using System.Data;
    using DataAccessComponent;
    using DataAccessComponent.StoredProcedureManager;
    using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
    using DataAccessComponent.StoredProcedureManager.FetchProcedures;
    using DataAccessComponent.StoredProcedureManager.InsertProcedures;
    using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
    using ObjectLibrary.BusinessObjects;

    public class PlayerManager
    {
        private DataManager dataManager;
        private DataHelper dataHelper;

        /// <summary>
        /// Init must run here because every public method dereferences DataHelper without a null
        /// check of its own.
        /// </summary>
        public PlayerManager(DataManager dataManagerArg)
        {
            this.DataManager = dataManagerArg;
            Init();
        }

        #region Public Methods

        /// <summary>
        /// Returns false without touching the database when the connector is null or not connected;
        /// otherwise it returns whatever DeleteRecord reports.
        /// </summary>
        public bool DeletePlayer(DeletePlayerStoredProcedure deletePlayerProc, DataConnector databaseConnector)
        {
            bool deleted = false;

            if ((databaseConnector != null) && (databaseConnector.Connected == true))
            {
                deleted = this.DataHelper.DeleteRecord(deletePlayerProc, databaseConnector);
            }

            return deleted;
        }


        /// <summary>
        /// Returns null, not an empty collection, in three cases: the connector is unusable,
        /// LoadDataSet yields no DataSet, or the DataSet has no first table. A first table with
        /// zero rows still goes to PlayerReader.LoadCollection.
        /// </summary>
        public PlayerCollection FetchAllPlayers(FetchAllPlayersStoredProcedure fetchAllPlayersProc, DataConnector databaseConnector)
        {
            PlayerCollection matchingRecords = null;

            if ((databaseConnector != null) && (databaseConnector.Connected == true))
            {
                DataSet resultDataSet = this.DataHelper.LoadDataSet(fetchAllPlayersProc, databaseConnector);

                if (resultDataSet != null)
                {
                    DataTable resultTable = this.DataHelper.ReturnFirstTable(resultDataSet);

                    if (resultTable != null)
                    {
                        matchingRecords = DataAccessComponent.DataManager.Readers.PlayerReader.LoadCollection(resultTable);
                    }
                }
            }

            return matchingRecords;
        }


        /// <summary>
        /// Only the first row of the result is read, so extra rows are ignored. Null comes back
        /// when the connector is unusable or when no DataSet or first row is returned.
        /// </summary>
        public Player FindPlayer(FindPlayerStoredProcedure findPlayerProc, DataConnector databaseConnector)
        {
            Player matchingRecord = null;

            if ((databaseConnector != null) && (databaseConnector.Connected == true))
            {
                DataSet resultDataSet = this.DataHelper.LoadDataSet(findPlayerProc, databaseConnector);

                if (resultDataSet != null)
                {
                    DataRow resultRow = this.DataHelper.ReturnFirstRow(resultDataSet);

                    if (resultRow != null)
                    {
                        matchingRecord = DataAccessComponent.DataManager.Readers.PlayerReader.Load(resultRow);
                    }
                }
            }

            return matchingRecord;
        }


        private void Init()
        {
            this.DataHelper = new DataHelper();
        }


        /// <summary>
        /// Returns -1 when the connector is null or not connected. Otherwise it returns the integer
        /// from InsertRecord, which the local name treats as the new row's identity.
        /// </summary>
        public int InsertPlayer(InsertPlayerStoredProcedure insertPlayerProc, DataConnector databaseConnector)
        {
            int newIdentity = -1;

            if ((databaseConnector != null) && (databaseConnector.Connected == true))
            {
                newIdentity = this.DataHelper.InsertRecord(insertPlayerProc, databaseConnector);
            }

            return newIdentity;
        }


        /// <summary>
        /// Uses the same guard as the other methods: false unless a connected connector lets
        /// UpdateRecord run.
        /// </summary>
        public bool UpdatePlayer(UpdatePlayerStoredProcedure updatePlayerProc, DataConnector databaseConnector)
        {
            bool updated = false;

            if ((databaseConnector != null) && (databaseConnector.Connected == true))
            {
                updated = this.DataHelper.UpdateRecord(updatePlayerProc, databaseConnector);
            }

            return updated;
        }

        #endregion Public Methods

        #region Internal Properties

        internal DataHelper DataHelper
        {
            get { return this.dataHelper; }
            set { this.dataHelper = value; }
        }


        internal DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        #endregion Internal Properties
    }
}
