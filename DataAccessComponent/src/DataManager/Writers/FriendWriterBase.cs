/*
 * Builds stored-procedure objects for friend rows and fills their Parameters with SqlParameter
 * arrays read from a Friend. Internal helpers make the key-only, insert and update arrays, and
 * each public factory pairs one procedure type with the matching array. Find, insert and update
 * return null for a null friend. Delete still builds a procedure, and fetch-all ignores its
 * argument.
 */
namespace DataAccessComponent.DataManager.Writers {
    public class FriendWriterBase
    {
	    #region Methods -> Private

        /// <summary>
        /// Always returns a one-element array; for a null friend the single slot stays null.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[1];

		    if (friend != null)
			{
			    System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@FriendID", friend.FriendID);
				parameters[0] = parameter;
            }

            return parameters;
		}

        #endregion

        #region Methods -> Data Access
        /// <summary>
        /// Has no null check: a null friend gives a procedure whose only parameter entry is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFriendStoredProcedure CreateDeleteFriendStoredProcedure(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFriendStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteFriendStoredProcedure();
		    procedure.Parameters = CreatePrimaryKeyParameter(friend);
			return procedure;
		}

		/// <summary>
		/// Returns null for a null friend, so callers must check the result before using it.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFriendStoredProcedure CreateFindFriendStoredProcedure(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFriendStoredProcedure procedure = null;

			if (friend != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindFriendStoredProcedure();
				procedure.Parameters = CreatePrimaryKeyParameter(friend);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[2];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (friend != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@FriendUserID", friend.FriendUserID);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@UserID", friend.UserID);
				parameters[1] = parameter;
            }

            return parameters;
		}

		public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFriendStoredProcedure CreateInsertFriendStoredProcedure(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFriendStoredProcedure procedure = null;

			if (friend != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertFriendStoredProcedure();
				procedure.Parameters = CreateInsertParameters(friend);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[3];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (friend != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@FriendUserID", friend.FriendUserID);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@UserID", friend.UserID);
				parameters[1] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@FriendID", friend.FriendID);
				parameters[2] = parameter;

            }

            return parameters;
		}


		/// <summary>
		/// Returns null for a null friend; otherwise Parameters holds the three entries from
		/// CreateUpdateParameters.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFriendStoredProcedure CreateUpdateFriendStoredProcedure(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFriendStoredProcedure procedure = null;

			if (friend != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateFriendStoredProcedure();
				procedure.Parameters = CreateUpdateParameters(friend);
			}
			return procedure;
		}

        /// <summary>
        /// The argument is never read, and no parameters are set here.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFriendsStoredProcedure CreateFetchAllFriendsStoredProcedure(ObjectLibrary.BusinessObjects.Friend friend)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFriendsStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllFriendsStoredProcedure();
			return procedure;
		}

        #endregion
	} 
}
