/*
 * Carries out engine room delete, fetch-all, find, insert and update operations by passing
 * caller-built stored procedure objects and a DataConnector to a per-instance DataHelper. Each
 * public method checks the connector for null and for Connected before anything else. When that
 * check fails, the database is not touched and a sentinel comes back: false, -1 or null depending
 * on the method. Query methods receive a DataSet from the helper, take its first table or row, and
 * let EngineRoomReader build the business objects. Construction must finish before use, because
 * Init creates the helper that every method depends on.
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
    /// Manages all the data access methods for the EngineRoom class.
    /// </summary>
    public class EngineRoomManager
	{

		#region Fields
		
		/// <summary>
		/// dataManager is set from the constructor argument, and dataHelper is created by Init
		/// during construction.
		/// </summary>
		DataManager dataManager;
		DataHelper dataHelper;
		
		#endregion Fields

		#region Construction

		/// <summary>
		/// Stores the DataManager and then creates the helper, so DataHelper is non-null once the
		/// constructor returns unless the internal setter later replaces it.
		/// </summary>
		public EngineRoomManager (DataAccessComponent.DataManager.DataManager dataManagerArg)
		{	
			this.DataManager = dataManagerArg;
			this.Init();
		}

		#endregion Construction
		
		#region Methods

        #region Delete

        /// <summary>
        /// false covers two cases: the connector was null or disconnected, or the helper's
        /// DeleteRecord itself reported false. Callers cannot tell these apart from the result
        /// alone.
        /// </summary>
        public bool DeleteEngineRoom(DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteEngineRoomStoredProcedure deleteEngineRoomProc, 
            DataConnector databaseConnector)
        {
            bool bOK = false;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                bOK = this.DataHelper.DeleteRecord(deleteEngineRoomProc, databaseConnector);
            }

            return bOK;
        }

        #endregion Delete
        
        #region FetchAllEngineRooms

        /// <summary>
        /// Any missing link in the chain gives null: no usable connector, no DataSet, or no first
        /// table. An empty first table still reaches EngineRoomReader, which decides what
        /// collection to return.
        /// </summary>
        public EngineRoomCollection FetchAllEngineRooms(
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllEngineRoomsStoredProcedure fetchAllEngineRoomsProc, 
            DataConnector databaseConnector)
        {
            EngineRoomCollection engineRoomCollection = null;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                DataSet dataSet = this.DataHelper.LoadDataSet(fetchAllEngineRoomsProc, databaseConnector);

                // A null DataSet skips the reader entirely, so the method returns null instead of
                // an empty collection.
                if (dataSet != null)
                {
                    // Get the DataSet so we can load it to the EngineRoomCollection
                    DataTable dataTable = this.DataHelper.ReturnFirstTable(dataSet);

                    if (dataTable != null)
                    {
                        // Load the DataSet to the EngineRoomCollection
                        engineRoomCollection = EngineRoomReader.LoadCollection(dataTable);
                    }
                }
            }

            return engineRoomCollection;
        }

        #endregion FetchAllEngineRooms
        
        #region Find

        /// <summary>
        /// Only the first row found is turned into an EngineRoom. A procedure that matches several
        /// rooms still yields just one, and a result with no rows yields null.
        /// </summary>
        public ObjectLibrary.BusinessObjects.EngineRoom FindEngineRoom(
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FindEngineRoomStoredProcedure findEngineRoomProc, 
            DataConnector databaseConnector)
        {
            ObjectLibrary.BusinessObjects.EngineRoom engineRoom = null;

            if (databaseConnector != null && databaseConnector.Connected)
            {
                DataSet dataSet = this.DataHelper.LoadDataSet(findEngineRoomProc, databaseConnector);

                if (dataSet != null)
                {
                    // Get the DataSet so we can load it to the EngineRoom
                    DataRow dataRow = this.DataHelper.ReturnFirstRow(dataSet);

                    // ReturnFirstRow gives null when there is nothing to read, and the null is
                    // passed back to the caller unchanged.
                    if (dataRow != null)
                    {
                        // Load the DataSet
                        engineRoom = EngineRoomReader.Load(dataRow);
                    }
                }
            }

            return engineRoom;
        }

        #endregion Find

        #region Init

        /// <summary>
        /// Runs only from the constructor and gives each EngineRoomManager a separate DataHelper
        /// instance.
        /// </summary>
        private void Init()
		{
			this.DataHelper = new DataHelper();
		}

		#endregion Init

		#region Insert

        /// <summary>
        /// Returns -1 when the connector is null or not connected; otherwise the new id the helper
        /// reports.
        /// </summary>
        public int InsertEngineRoom(DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertEngineRoomStoredProcedure insertEngineRoomProc, DataConnector databaseConnector)
		{
			int newEngineRoomID = -1;	
			
			if (databaseConnector != null && databaseConnector.Connected)
			{
                newEngineRoomID = this.DataHelper.InsertRecord(insertEngineRoomProc, databaseConnector);
			}
			
			return newEngineRoomID;
		}

		#endregion Insert
		
		#region Update

        /// <summary>
        /// Mirrors delete: a null or disconnected connector gives false, otherwise the result is
        /// the helper's UpdateRecord return value.
        /// </summary>
        public bool UpdateEngineRoom(DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateEngineRoomStoredProcedure updateEngineRoomProc, DataConnector databaseConnector)
		{
			bool bOK = false;

			if (databaseConnector != null && databaseConnector.Connected)
			{
                bOK = this.DataHelper.UpdateRecord(updateEngineRoomProc, databaseConnector);
			}

			return bOK;
		}

		#endregion Update
		
		#endregion //Methods

		#region Properties
		
		/// <summary>
		/// Internal, so other classes in this assembly can read or replace the helper after
		/// construction.
		/// </summary>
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
