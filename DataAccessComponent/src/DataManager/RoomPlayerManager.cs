using System.Data;
using DataAccessComponent;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;	
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager 
{
    /// <summary>
    /// Runs the RoomPlayer stored procedures through its own DataHelper. Every public method first
    /// requires a non-null, connected DataConnector. Without one it returns its fallback value
    /// (false, -1 or null) and never reaches the database.
    /// </summary>
    public class RoomPlayerManager 
    {

        #region Private Members

		private DataManager dataManager;
		private DataHelper dataHelper;
        #endregion

        #region Constructors

		/// <summary>
		/// Init must run here, because every public method dereferences DataHelper.
		/// </summary>
		public RoomPlayerManager(DataManager dataManagerArg)
		{
			this.DataManager = dataManagerArg;
			this.Init();
		}

        #endregion

        #region Internal Properties
		internal DataHelper DataHelper
		{
			get
			{
				return this.dataHelper;
			}
			set
			{
				this.dataHelper = value;
			}
		}
		internal DataManager DataManager
		{
			get
			{
				return this.dataManager;
			}
			set
			{
				this.dataManager = value;
			}
		}
        #endregion

        #region Public Methods

        /// <summary>
        /// Deletes a RoomPlayer from the data source using the supplied deleteRoomPlayerProc.
        /// </summary>
        /// <param name="deleteRoomPlayerProc">The Delete Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
        public bool DeleteRoomPlayer(DeleteRoomPlayerStoredProcedure deleteRoomPlayerProc, DataConnector databaseConnector) 
		{
			// Stays false when the connector is missing or disconnected, so false covers both "not
			// deleted" and "not attempted".
			bool roomPlayerDeleted = false;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				roomPlayerDeleted= this.DataHelper.DeleteRecord(deleteRoomPlayerProc, 
					databaseConnector);

			}

			return roomPlayerDeleted;
		}


        /// <summary>
        /// Fetches all rows from the RoomPlayer table.
        /// </summary>
        /// <param name="fetchAllRoomPlayersProc">Fetch All Stored Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>RoomPlayerCollection collection of RoomPlayer objects</returns>
		public RoomPlayerCollection FetchAllRoomPlayers(FetchAllRoomPlayersStoredProcedure
		                                                fetchAllRoomPlayersProc, DataConnector databaseConnector) 
		{

			// Null, not an empty collection, when there is no connection, no data set or no first
			// table. Callers must check for null before enumerating.
			RoomPlayerCollection roomPlayerCollection = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{

				DataSet daSet= this.DataHelper.LoadDataSet(fetchAllRoomPlayersProc, 
					databaseConnector);

				if(daSet!=null) 
				{

					// Only the first table of the data set is read; any further result sets are
					// ignored.
					DataTable dataTable = this.DataHelper.ReturnFirstTable(daSet);  

					if(dataTable!=null) 
					{

						roomPlayerCollection = RoomPlayerReader.LoadCollection(dataTable);
					}

				}

			}

			return roomPlayerCollection;
		}



        /// <summary>
        /// Finds a RoomPlayer given the find stored procedure.
        /// </summary>
        /// <param name="findRoomPlayerProc">The find stored procedure for the RoomPlayer</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>RoomPlayer</returns>
		public RoomPlayer FindRoomPlayer(FindRoomPlayerStoredProcedure
		                                 findRoomPlayerProc, DataConnector databaseConnector)  
		{

			RoomPlayer roomPlayer = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				DataSet dataSet= this.DataHelper.LoadDataSet(findRoomPlayerProc, databaseConnector);

				if(dataSet!=null) 
				{

					// Only the first row is used. Further rows from the procedure are ignored, and
					// no row gives null.
					DataRow dataRow = this.DataHelper.ReturnFirstRow(dataSet);  

					if(dataRow!=null) 
					{
						roomPlayer = RoomPlayerReader.Load(dataRow);

					}

				}

			}

			return roomPlayer;
		}


        /// <summary>
        /// Inserts a RoomPlayer into the data source using the supplied insert stored procedure.
        /// </summary>
        /// <param name="insertRoomPlayerProc">The Insert Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>Returns New ID of inserted item</returns>
		public int InsertRoomPlayer(InsertRoomPlayerStoredProcedure insertRoomPlayerProc, DataConnector databaseConnector) 
		{
			// -1 means no insert was attempted because the connector was missing or disconnected.
			// Otherwise the value is whatever DataHelper.InsertRecord returns.
			int lastInsertID = -1;

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				lastInsertID = this.DataHelper.InsertRecord(insertRoomPlayerProc, databaseConnector);

			}

			return lastInsertID;
		}



        /// <summary>
        /// Initializes any private variables.
        /// </summary>
		private void Init()
		{
			this.DataHelper = new DataHelper();

		}
		

        /// <summary>
        /// Updates A RoomPlayer record on the data source.
        /// </summary>
        /// <param name="updateRoomPlayerProc">The Update Procedure to Execute</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
		public bool UpdateRoomPlayer(UpdateRoomPlayerStoredProcedure
		                             updateRoomPlayerProc, DataConnector databaseConnector)
		{

			// Also false when no connection was available, not only when the update changed
			// nothing.
			bool recordUpdated = false;	

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				recordUpdated = this.DataHelper.UpdateRecord(updateRoomPlayerProc, databaseConnector);

			}

			return recordUpdated;
		}

        #endregion

    }
}
