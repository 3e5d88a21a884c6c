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
    /// Runs the ClubPlayer stored procedures through its own DataHelper. Every public method first
    /// requires a non-null, connected DataConnector. Without one it returns its fallback value
    /// (false, -1 or null) and never reaches the database.
    /// </summary>
    public class ClubPlayerManager 
    {

        #region Private Members

		private DataManager dataManager;
		private DataHelper dataHelper;
        #endregion

        #region Constructors

		/// <summary>
		/// Init must run here, because every public method dereferences DataHelper.
		/// </summary>
		public ClubPlayerManager(DataManager dataManagerArg)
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
        /// Deletes a ClubPlayer from the data source using the supplied deleteClubPlayerProc.
        /// </summary>
        /// <param name="deleteClubPlayerProc">The Delete Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
        public bool DeleteClubPlayer(DeleteClubPlayerStoredProcedure deleteClubPlayerProc, DataConnector databaseConnector) 
		{
			// Stays false when the connector is missing or disconnected, so false covers both "not
			// deleted" and "not attempted".
			bool clubPlayerDeleted = false;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				clubPlayerDeleted= this.DataHelper.DeleteRecord(deleteClubPlayerProc, 
					databaseConnector);

			}

			return clubPlayerDeleted;
		}


        /// <summary>
        /// Fetches all rows from the ClubPlayer table.
        /// </summary>
        /// <param name="fetchAllClubPlayersProc">Fetch All Stored Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>ClubPlayerCollection collection of ClubPlayer objects</returns>
		public ClubPlayerCollection FetchAllClubPlayers(FetchAllClubPlayersStoredProcedure
		                                                fetchAllClubPlayersProc, DataConnector databaseConnector) 
		{

			// Null, not an empty collection, when there is no connection, no data set or no first
			// table. Callers must check for null before enumerating.
			ClubPlayerCollection clubPlayerCollection = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{

				DataSet daSet= this.DataHelper.LoadDataSet(fetchAllClubPlayersProc, 
					databaseConnector);

				if(daSet!=null) 
				{

					// Only the first table of the data set is read; any further result sets are
					// ignored.
					DataTable dataTable = this.DataHelper.ReturnFirstTable(daSet);  

					if(dataTable!=null) 
					{

						clubPlayerCollection = ClubPlayerReader.LoadCollection(dataTable);
					}

				}

			}

			return clubPlayerCollection;
		}



        /// <summary>
        /// Finds a ClubPlayer given the find stored procedure.
        /// </summary>
        /// <param name="findClubPlayerProc">The find stored procedure for the ClubPlayer</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>ClubPlayer</returns>
		public ClubPlayer FindClubPlayer(FindClubPlayerStoredProcedure
		                                 findClubPlayerProc, DataConnector databaseConnector)  
		{

			ClubPlayer clubPlayer = null;

			if(databaseConnector!=null&&databaseConnector.Connected) 
			{
				DataSet dataSet= this.DataHelper.LoadDataSet(findClubPlayerProc, databaseConnector);

				if(dataSet!=null) 
				{

					// Only the first row is used. Further rows from the procedure are ignored, and
					// no row gives null.
					DataRow dataRow = this.DataHelper.ReturnFirstRow(dataSet);  

					if(dataRow!=null) 
					{
						clubPlayer = ClubPlayerReader.Load(dataRow);

					}

				}

			}

			return clubPlayer;
		}


        /// <summary>
        /// Inserts a ClubPlayer into the data source using the supplied insert stored procedure.
        /// </summary>
        /// <param name="insertClubPlayerProc">The Insert Procedure</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>Returns New ID of inserted item</returns>
		public int InsertClubPlayer(InsertClubPlayerStoredProcedure insertClubPlayerProc, DataConnector databaseConnector) 
		{
			// -1 means no insert was attempted because the connector was missing or disconnected.
			// Otherwise the value is whatever DataHelper.InsertRecord returns.
			int lastInsertID = -1;

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				lastInsertID = this.DataHelper.InsertRecord(insertClubPlayerProc, databaseConnector);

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
        /// Updates A ClubPlayer record on the data source.
        /// </summary>
        /// <param name="updateClubPlayerProc">The Update Procedure to Execute</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true or false</returns>
		public bool UpdateClubPlayer(UpdateClubPlayerStoredProcedure
		                             updateClubPlayerProc, DataConnector databaseConnector)
		{

			// Also false when no connection was available, not only when the update changed
			// nothing.
			bool recordUpdated = false;	

			if(databaseConnector!=null&&databaseConnector.Connected) 	
			{
				recordUpdated = this.DataHelper.UpdateRecord(updateClubPlayerProc, databaseConnector);

			}

			return recordUpdated;
		}

        #endregion

    }
}
