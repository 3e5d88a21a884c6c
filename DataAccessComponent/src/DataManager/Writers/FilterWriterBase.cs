/*
 * Turns a Filter object into the stored procedure objects used to delete, find, insert, update and
 * fetch filters, attaching SqlParameter arrays built from the filter's fields. Three internal
 * helpers build the parameter arrays: the key alone, the thirteen insert values, and those
 * thirteen values plus the key for update. Find, insert and update return null for a null filter,
 * while delete and fetch-all always return a procedure. Each array is sized before the null check,
 * so a null filter produces an array of the right length with every slot null.
 */
#region Using Directives

using System.Data.SqlClient;
using DataAccessComponent.StoredProcedureManager;
using ObjectLibrary.BusinessObjects;

#endregion

namespace DataAccessComponent.DataManager.Writers
{
	public class FilterWriterBase
	{

		#region Methods

        #region CreatePrimaryKeyParameter

        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Filter filter)
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];

            if (filter != null)
            {
                SqlParameter filterID = new SqlParameter("@FilterID", filter.FilterID);
                sqlParameters[0] = filterID;
            }
            return sqlParameters;
        }

        #endregion CreatePrimaryKeyParameter

        #region CreateDeleteFilterStoredProcedure

        /// <summary>
        /// Unlike find, the procedure is created before any null check. A null filter therefore
        /// still gives a delete procedure, and its only parameter slot is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFilterStoredProcedure CreateDeleteFilterStoredProcedure(ObjectLibrary.BusinessObjects.Filter filter)
		{
			DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFilterStoredProcedure deleteProcedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFilterStoredProcedure();

            deleteProcedure.Parameters = FilterWriterBase.CreatePrimaryKeyParameter(filter);

			return deleteProcedure;
		}
		#endregion CreateDeleteFilterStoredProcedure

		#region CreateFindFilterStoredProcedure

		/// <summary>
		/// Returns null, rather than a procedure without a key, when the filter is null.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFilterStoredProcedure CreateFindFilterStoredProcedure(ObjectLibrary.BusinessObjects.Filter filter)
		{
			DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFilterStoredProcedure findFilterStoredProcedure = null;
			
			if (filter != null)
			{
				findFilterStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFilterStoredProcedure();
                findFilterStoredProcedure.Parameters = FilterWriterBase.CreatePrimaryKeyParameter(filter);
			}
			return findFilterStoredProcedure;
		}

		#endregion CreateFindFilterStoredProcedure

        #region CreateInsertParameters

        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Filter filter)
		{
			SqlParameter[] sqlParameters = new SqlParameter[13];
			SqlParameter sqlParameter = null;
			if (filter != null)
			{
				sqlParameter = new SqlParameter("@AllowEngines", filter.AllowEngines);
				sqlParameters[0] = sqlParameter;

				sqlParameter = new SqlParameter("@AllowHumans", filter.AllowHumans);
				sqlParameters[1] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxGameSeconds", filter.MaxGameSeconds);
				sqlParameters[2] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxRating", filter.MaxRating);
				sqlParameters[3] = sqlParameter;

				sqlParameter = new SqlParameter("@MinGameSeconds", filter.MinGameSeconds);
				sqlParameters[4] = sqlParameter;

				sqlParameter = new SqlParameter("@MinRating", filter.MinRating);
				sqlParameters[5] = sqlParameter;

				sqlParameter = new SqlParameter("@SaveFilterSettings", filter.SaveFilterSettings);
				sqlParameters[6] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowOnlineFriendsOnly", filter.ShowOnlineFriendsOnly);
				sqlParameters[7] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowRatedGames", filter.ShowRatedGames);
				sqlParameters[8] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowTimedGames", filter.ShowTimedGames);
				sqlParameters[9] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowUnratedGames", filter.ShowUnratedGames);
				sqlParameters[10] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowUntimedGames", filter.ShowUntimedGames);
				sqlParameters[11] = sqlParameter;

				sqlParameter = new SqlParameter("@UserID", filter.UserID);
				sqlParameters[12] = sqlParameter;

			}
			return sqlParameters;
		}

		#endregion CreateInsertParameters

        #region CreateInsertFilterStoredProcedure

        /// <summary>
        /// A null filter gives a null procedure, so callers must check before passing it on.
        /// Otherwise the procedure carries only the thirteen value parameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFilterStoredProcedure CreateInsertFilterStoredProcedure(ObjectLibrary.BusinessObjects.Filter filter)
		{
			DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFilterStoredProcedure insertProcedure = null;
			
			if (filter != null)
			{
				insertProcedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFilterStoredProcedure();
				
				insertProcedure.Parameters = FilterWriterBase.CreateInsertParameters(filter);
			}
			return insertProcedure;
		}

		#endregion CreateInsertFilterStoredProcedure
				
        #region CreateUpdateParameters

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Filter filter)
		{
			SqlParameter[] sqlParameters = new SqlParameter[14];
			SqlParameter sqlParameter = null;
			if (filter != null)
			{
				sqlParameter = new SqlParameter("@AllowEngines", filter.AllowEngines);
				sqlParameters[0] = sqlParameter;

				sqlParameter = new SqlParameter("@AllowHumans", filter.AllowHumans);
				sqlParameters[1] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxGameSeconds", filter.MaxGameSeconds);
				sqlParameters[2] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxRating", filter.MaxRating);
				sqlParameters[3] = sqlParameter;

				sqlParameter = new SqlParameter("@MinGameSeconds", filter.MinGameSeconds);
				sqlParameters[4] = sqlParameter;

				sqlParameter = new SqlParameter("@MinRating", filter.MinRating);
				sqlParameters[5] = sqlParameter;

				sqlParameter = new SqlParameter("@SaveFilterSettings", filter.SaveFilterSettings);
				sqlParameters[6] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowOnlineFriendsOnly", filter.ShowOnlineFriendsOnly);
				sqlParameters[7] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowRatedGames", filter.ShowRatedGames);
				sqlParameters[8] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowTimedGames", filter.ShowTimedGames);
				sqlParameters[9] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowUnratedGames", filter.ShowUnratedGames);
				sqlParameters[10] = sqlParameter;

				sqlParameter = new SqlParameter("@ShowUntimedGames", filter.ShowUntimedGames);
				sqlParameters[11] = sqlParameter;

				sqlParameter = new SqlParameter("@UserID", filter.UserID);
				sqlParameters[12] = sqlParameter;

				// The key goes last, after all the value parameters, which keeps the first
				// thirteen positions identical to the insert array.
				sqlParameter = new SqlParameter("@FilterID", filter.FilterID);
				sqlParameters[13] = sqlParameter;

			}
			return sqlParameters;
		}

		#endregion CreateUpdateParameters

        #region CreateUpdateFilterStoredProcedure

        /// <summary>
        /// Returns null for a null filter; otherwise it wraps the fourteen parameters from
        /// CreateUpdateParameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFilterStoredProcedure CreateUpdateFilterStoredProcedure(ObjectLibrary.BusinessObjects.Filter filter)
		{
			DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFilterStoredProcedure updateProcedure = null;
			
			if (filter != null)
			{
				updateProcedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFilterStoredProcedure();
				
				updateProcedure.Parameters = FilterWriterBase.CreateUpdateParameters(filter);
			}
			return updateProcedure;
		}

		#endregion CreateUpdateFilterStoredProcedure
		
		#region CreateFetchAllFiltersStoredProcedure

		/// <summary>
		/// Always returns a new procedure, including when the filter is null, and sets no
		/// parameters on it here.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFiltersStoredProcedure CreateFetchAllFiltersStoredProcedure(ObjectLibrary.BusinessObjects.Filter filter)
		{
			DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFiltersStoredProcedure fetchAllFiltersStoredProcedure = null;
			
			//Create Procedure
			fetchAllFiltersStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFiltersStoredProcedure();

			return fetchAllFiltersStoredProcedure;
		}

		#endregion CreateFetchAllFiltersStoredProcedure
		
		#endregion //Methods
	}
}
