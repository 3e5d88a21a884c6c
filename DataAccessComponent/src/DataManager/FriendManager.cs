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
    /// Runs the Friend stored procedures through its own DataHelper. Every public method first
    /// requires a non-null, connected DataConnector. Without one it returns its fallback value
    /// (false, -1 or null) and never reaches the database.
    /// </summary>
    public class FriendManager 
    {

        #region Private Members

		private DataManager dataManager;
		private DataHelper dataHelper;
        #endregion

        #region Constructors

		/// <summary>
		/// Init must run here, because every public method dereferences DataHelper.
		/// </summary>
		public FriendManager(DataManager dataManagerArg)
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
        /// Deletes a Friend from the data source using the supplied deleteFriendProc.
        /// </summary>
        /// <param name="deleteFriendProc">The Delete Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
        public bool DeleteFriend(DeleteFriendStoredProcedure deleteFriendProc, DataConnector databaseConnector) 
		{
			// Stays false when the connector is missing or disconnected, so false covers both "not
			// deleted" and "not attempted".
			bool friendDeleted = false;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				friendDeleted= this.DataHelper.DeleteRecord(deleteFriendProc, 
					databaseConnector);

			}

			return friendDeleted;
		}


        /// <summary>
        /// Fetches all rows from the Friend table.
        /// </summary>
        /// <param name="fetchAllFriendsProc">Fetch All Stored Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>FriendCollection collection of Friend objects</returns>
		public FriendCollection FetchAllFriends(FetchAllFriendsStoredProcedure
		                                        fetchAllFriendsProc, DataConnector databaseConnector) 
		{

			// Null, not an empty collection, when there is no connection, no data set or no first
			// table. Callers must check for null before enumerating.
			FriendCollection friendCollection = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{

				DataSet daSet= this.DataHelper.LoadDataSet(fetchAllFriendsProc, 
					databaseConnector);

				if(daSet!=null) 
				{

					// Only the first table of the data set is read; any further result sets are
					// ignored.
					DataTable dataTable = this.DataHelper.ReturnFirstTable(daSet);  

					if(dataTable!=null) 
					{

						friendCollection = FriendReader.LoadCollection(dataTable);
					}

				}

			}

			return friendCollection;
		}



        /// <summary>
        /// Finds a Friend given the find stored procedure.
        /// </summary>
        /// <param name="findFriendProc">The find stored procedure for the Friend</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>Friend</returns>
		public Friend FindFriend(FindFriendStoredProcedure
		                         findFriendProc, DataConnector databaseConnector)  
		{

			Friend friend = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				DataSet dataSet= this.DataHelper.LoadDataSet(findFriendProc, databaseConnector);

				if(dataSet!=null) 
				{

					// Only the first row is used. Further rows from the procedure are ignored, and
					// no row gives null.
					DataRow dataRow = this.DataHelper.ReturnFirstRow(dataSet);  

					if(dataRow!=null) 
					{
						friend = FriendReader.Load(dataRow);

					}

				}

			}

			return friend;
		}


        /// <summary>
        /// Inserts a Friend into the data source using the supplied insert stored procedure.
        /// </summary>
        /// <param name="insertFriendProc">The Insert Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>Returns New ID of inserted item</returns>
		public int InsertFriend(InsertFriendStoredProcedure insertFriendProc, DataConnector databaseConnector) 
		{
			// -1 means no insert was attempted because the connector was missing or disconnected.
			// Otherwise the value is whatever DataHelper.InsertRecord returns.
			int lastInsertID = -1;

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				lastInsertID = this.DataHelper.InsertRecord(insertFriendProc, databaseConnector);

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
        /// Updates A Friend record on the data source.
        /// </summary>
        /// <param name="updateFriendProc">The Update Procedure to Execute</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
		public bool UpdateFriend(UpdateFriendStoredProcedure
		                         updateFriendProc, DataConnector databaseConnector)
		{

			// Also false when no connection was available, not only when the update changed
			// nothing.
			bool recordUpdated = false;	

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				recordUpdated = this.DataHelper.UpdateRecord(updateFriendProc, databaseConnector);

			}

			return recordUpdated;
		}

        #endregion

    }
}
