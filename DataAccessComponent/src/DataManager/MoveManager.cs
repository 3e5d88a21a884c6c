/*
 * Runs move stored procedures against a caller-supplied database connection and maps the results
 * to Move objects. Every public method checks that the connector is non-null and connected, then
 * passes the procedure to a DataHelper built in the constructor. For fetches, the first table or
 * first row is fed to MoveReader. If the check fails, the database call is skipped and the method
 * returns false, null or -1.
 */
using System.Data;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;

using DataAccessComponent.DataManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.DataManager.Writers;
  
namespace DataAccessComponent.DataManager
{
    public class MoveManager
    {

        #region Fields
        private DataManager dataManager;
        private DataHelper dataHelper;
        #endregion

        #region Constructors
        /// <summary>
        /// Init is called after storing the manager so that DataHelper is set before any public
        /// method can use it.
        /// </summary>
        public MoveManager(DataManager dataManagerArg)
        {
            this.DataManager = dataManagerArg;
            Init();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Yields false without touching the database when the connector is missing or
        /// disconnected.
        /// </summary>
        public bool DeleteMove(DeleteMoveStoredProcedure deleteMoveProc, DataConnector databaseConnector)
        {
            bool result = false;
            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.DeleteRecord(deleteMoveProc, databaseConnector);
            }

            return result;
        }

        /// <summary>
        /// Null comes back in three cases: an unusable connector, no data set, or no first table.
        /// Any table that does come back is passed to MoveReader.LoadCollection, whatever its row
        /// count.
        /// </summary>
        public MoveCollection FetchAllMoves(FetchAllMovesStoredProcedure fetchAllMovesProc, DataConnector databaseConnector)
        {
            MoveCollection collection = null;
            
            if ((databaseConnector != null) && (databaseConnector.Connected))
            {
                DataSet ds = this.DataHelper.LoadDataSet(fetchAllMovesProc, databaseConnector);
                if (ds != null)
                {
                    DataTable dt = this.DataHelper.ReturnFirstTable(ds);
                    if (dt != null)
                    {
                        collection = DataAccessComponent.DataManager.Readers.MoveReader.LoadCollection(dt);
                    }
                }
            }

            return collection;
        }
       
        /// <summary>
        /// Only the first row of the result is mapped, so a procedure returning several rows still
        /// yields a single Move, and a missing row yields null.
        /// </summary>
        public Move FindMove(FindMoveStoredProcedure findMoveProc, DataConnector databaseConnector)
        {
            Move move = null;
            
            if ((databaseConnector != null) && (databaseConnector.Connected))
            {
                DataSet ds = this.DataHelper.LoadDataSet(findMoveProc, databaseConnector);
                if (ds != null)
                {
                    DataRow dr = this.DataHelper.ReturnFirstRow(ds);
                    if (dr != null)
                    {
                        move = DataAccessComponent.DataManager.Readers.MoveReader.Load(dr);
                    }

                }
            }


            return move;
        }

        private void Init()
        {
            this.DataHelper = new DataHelper();
        }

        /// <summary>
        /// -1 signals that the connector guard failed; otherwise the value is whatever
        /// DataHelper.InsertRecord returns.
        /// </summary>
        public int InsertMove(InsertMoveStoredProcedure insertMoveProc, DataConnector databaseConnector)
        {
            int result = -1;

            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.InsertRecord(insertMoveProc, databaseConnector);
            }

            return result;
        }
        
        /// <summary>
        /// False covers both a skipped call and a false result from DataHelper.UpdateRecord, so
        /// callers cannot tell the two apart.
        /// </summary>
        public bool UpdateMove(UpdateMoveStoredProcedure updateMoveProc, DataConnector databaseConnector)
        {
            bool result = false;

            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.UpdateRecord(updateMoveProc, databaseConnector);
            }

            return result;
        }
        #endregion
        
        #region Properties
        internal DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        internal DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }
        #endregion
    }
}
