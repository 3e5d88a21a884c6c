/*
 * Runs club delete, fetch-all, find, insert and update calls through a DataHelper, using a stored
 * procedure object and a DataConnector that the caller supplies. Each public method first checks
 * that the connector exists and reports Connected. If it does not, the method skips the database
 * and returns a fixed result: false for delete and update, -1 for insert, and null for fetch-all
 * and find. Fetch results arrive as a DataSet, and ClubReader turns its first table or first row
 * into club objects. The constructor stores the DataManager and then calls Init, so the helper
 * exists before any method runs.
 */
#region Using Directives

using System.Data;
using DataAccessComponent.DataManager;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.DataManager.Readers;

#endregion Using Directives

namespace DataAccessComponent.DataManager
{
    /// <summary>
    /// Manages all the data access methods for the Club class.
    /// </summary>
    public class ClubManager
	{

		#region Fields
		
		/// <summary>
		/// Both fields are filled during construction: dataManager from the constructor argument,
		/// and dataHelper by Init.
		/// </summary>
		DataManager dataManager;
		DataHelper dataHelper;
		
		#endregion Fields

		#region Construction

		/// <summary>
		/// The argument is stored first and then Init runs. After construction DataHelper holds a
		/// new helper that belongs to this manager alone, though the internal setter can replace
		/// it.
		/// </summary>
		public ClubManager (DataAccessComponent.DataManager.DataManager dataManagerArg)
		{	
			this.DataManager = dataManagerArg;
			this.Init();
		}

		#endregion Construction
		
		#region Methods

        #region Delete

        /// <summary>
        /// Returns true only when the connector is connected and the helper's DeleteRecord reports
        /// true. A null or disconnected connector gives false without any database call.
        /// </summary>
        public bool DeleteClub(DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubStoredProcedure deleteClubProc, 
            DataConnector databaseConnector)
        {
            bool bOK = false;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                bOK = this.DataHelper.DeleteRecord(deleteClubProc, databaseConnector);
            }

            return bOK;
        }

        #endregion Delete
        
        #region FetchAllClubs

        /// <summary>
        /// Returns null, not an empty collection, in three cases: the connector is unusable, the
        /// helper returns no DataSet, or that DataSet has no first table. Callers must test for
        /// null before enumerating.
        /// </summary>
        public ClubCollection FetchAllClubs(
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure fetchAllClubsProc, 
            DataConnector databaseConnector)
        {
            ClubCollection clubCollection = null;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                DataSet dataSet = this.DataHelper.LoadDataSet(fetchAllClubsProc, databaseConnector);

                if (dataSet != null)
                {
                    // Get the DataSet so we can load it to the ClubCollection
                    DataTable dataTable = this.DataHelper.ReturnFirstTable(dataSet);

                    if (dataTable != null)
                    {
                        // Load the DataSet to the ClubCollection
                        clubCollection = ClubReader.LoadCollection(dataTable);
                    }
                }
            }

            return clubCollection;
        }

        #endregion FetchAllClubs
        
        #region Find

        /// <summary>
        /// Reads only the first row of the result, so any further rows the procedure returns are
        /// ignored. If there is no row, the result is null.
        /// </summary>
        public ObjectLibrary.BusinessObjects.Club FindClub(
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubStoredProcedure findClubProc, 
            DataConnector databaseConnector)
        {
            ObjectLibrary.BusinessObjects.Club club = null;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                DataSet dataSet = this.DataHelper.LoadDataSet(findClubProc, databaseConnector);

                if (dataSet != null)
                {
                    // Get the DataSet so we can load it to the Club
                    DataRow dataRow = this.DataHelper.ReturnFirstRow(dataSet);

                    if (dataRow != null)
                    {
                        // Load the DataSet
                        club = ClubReader.Load(dataRow);
                    }
                }
            }

            return club;
        }

        #endregion Find

        #region Init

        /// <summary>
        /// Called once from the constructor, so each ClubManager gets its own DataHelper instead of
        /// sharing one.
        /// </summary>
        private void Init()
		{
			this.DataHelper = new DataHelper();
		}

		#endregion Init

		#region Insert

        /// <summary>
        /// -1 means no insert was attempted because the connector was null or disconnected.
        /// Otherwise the id comes straight from the helper's InsertRecord.
        /// </summary>
        public int InsertClub(DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubStoredProcedure insertClubProc, DataConnector databaseConnector)
		{
			int newClubID = -1;	
			
			if (databaseConnector != null && databaseConnector.Connected)
			{
                newClubID = this.DataHelper.InsertRecord(insertClubProc, databaseConnector);
			}
			
			return newClubID;
		}

		#endregion Insert
		
		#region Update

        /// <summary>
        /// Uses the same guard as delete: false without a usable connector, otherwise whatever
        /// UpdateRecord returns.
        /// </summary>
        public bool UpdateClub(DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubStoredProcedure updateClubProc, DataConnector databaseConnector)
		{
			bool bOK = false;

			if (databaseConnector != null && databaseConnector.Connected)
			{
                bOK = this.DataHelper.UpdateRecord(updateClubProc, databaseConnector);
			}

			return bOK;
		}

		#endregion Update
		
		#endregion //Methods

		#region Properties
		
		internal DataHelper DataHelper
		{ 
			get{return dataHelper;}
			set{dataHelper = value;}
		}

		internal DataAccessComponent.DataManager.DataManager DataManager
		{ 
			get{return dataManager;}
			set{dataManager = value;}
		}
		#endregion Properties
	}
}
