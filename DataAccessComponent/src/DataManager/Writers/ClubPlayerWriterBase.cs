/*
 * Builds stored-procedure objects for club-player rows and fills their Parameters with
 * SqlParameter arrays read from a ClubPlayer. Three internal helpers make the arrays: the key
 * alone, the three data fields for insert, and those same fields plus the key for update. Each
 * public factory pairs one procedure type with the matching array. Find, insert and update return
 * null for a null club player. Delete still builds a procedure, and fetch-all ignores its
 * argument.
 */
namespace DataAccessComponent.DataManager.Writers {
    public class ClubPlayerWriterBase
    {
	    #region Methods -> Private

        /// <summary>
        /// Always returns a one-element array; for a null club player that element stays null
        /// instead of the array being empty.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[1];

		    if (clubPlayer != null)
			{
			    System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@ClubPlayerID", clubPlayer.ClubPlayerID);
				parameters[0] = parameter;
            }

            return parameters;
		}

        #endregion

        #region Methods -> Data Access
        /// <summary>
        /// Has no null check: a null club player gives a procedure whose only parameter slot is
        /// null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubPlayerStoredProcedure CreateDeleteClubPlayerStoredProcedure(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubPlayerStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubPlayerStoredProcedure();
		    procedure.Parameters = CreatePrimaryKeyParameter(clubPlayer);
			return procedure;
		}

		/// <summary>
		/// Returns null for a null club player, so callers must check the result before using it.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubPlayerStoredProcedure CreateFindClubPlayerStoredProcedure(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubPlayerStoredProcedure procedure = null;

			if (clubPlayer != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubPlayerStoredProcedure();
				procedure.Parameters = CreatePrimaryKeyParameter(clubPlayer);
			}
			return procedure;
		}

        /// <summary>
        /// The array length of 3 must match the number of slots filled below, or null entries are
        /// left at the end. The key is not sent on insert.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[3];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (clubPlayer != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@ClubAdmin", clubPlayer.ClubAdmin);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@ClubID", clubPlayer.ClubID);
				parameters[1] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@PlayerID", clubPlayer.PlayerID);
				parameters[2] = parameter;
            }

            return parameters;
		}

		public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubPlayerStoredProcedure CreateInsertClubPlayerStoredProcedure(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubPlayerStoredProcedure procedure = null;

			if (clubPlayer != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubPlayerStoredProcedure();
				procedure.Parameters = CreateInsertParameters(clubPlayer);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[4];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (clubPlayer != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@ClubAdmin", clubPlayer.ClubAdmin);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@ClubID", clubPlayer.ClubID);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PlayerID", clubPlayer.PlayerID);
				parameters[2] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@ClubPlayerID", clubPlayer.ClubPlayerID);
				parameters[3] = parameter;

            }

            return parameters;
		}


		/// <summary>
		/// Returns null for a null club player; otherwise Parameters holds all four entries from
		/// CreateUpdateParameters.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubPlayerStoredProcedure CreateUpdateClubPlayerStoredProcedure(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubPlayerStoredProcedure procedure = null;

			if (clubPlayer != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubPlayerStoredProcedure();
				procedure.Parameters = CreateUpdateParameters(clubPlayer);
			}
			return procedure;
		}

        /// <summary>
        /// The argument is never read, and Parameters is not set here, so the procedure carries no
        /// parameters from this method.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubPlayersStoredProcedure CreateFetchAllClubPlayersStoredProcedure(ObjectLibrary.BusinessObjects.ClubPlayer clubPlayer)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubPlayersStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubPlayersStoredProcedure();
			return procedure;
		}

        #endregion
	} 
}
