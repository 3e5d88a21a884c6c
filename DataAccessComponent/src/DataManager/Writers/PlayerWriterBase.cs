/*
 * Builds stored-procedure objects for player rows and fills their Parameters with SqlParameter
 * arrays read from a Player. Internal helpers produce a key-only array, a fifteen-entry insert
 * array and a sixteen-entry update array. Insert and update share the same field order and the
 * same LastMatch date clamp. Find, insert and update return null for a null player. Delete still
 * builds a procedure, and fetch-all ignores its argument.
 */
namespace DataAccessComponent.DataManager.Writers {
    public class PlayerWriterBase
    {
	    #region Methods -> Private

        /// <summary>
        /// Always returns a one-element array; for a null player the single slot stays null.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Player player)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[1];

		    if (player != null)
			{
			    System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@PlayerID", player.PlayerID);
				parameters[0] = parameter;
            }

            return parameters;
		}

        #endregion

        #region Methods -> Data Access
        /// <summary>
        /// Has no null check: a null player gives a procedure whose only parameter entry is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeletePlayerStoredProcedure CreateDeletePlayerStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
		{
		    DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeletePlayerStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeletePlayerStoredProcedure();
		    procedure.Parameters = CreatePrimaryKeyParameter(player);
			return procedure;
		}

		/// <summary>
		/// Returns null for a null player, so callers must check the result before using it.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindPlayerStoredProcedure CreateFindPlayerStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FindPlayerStoredProcedure procedure = null;

			if (player != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindPlayerStoredProcedure();
				procedure.Parameters = CreatePrimaryKeyParameter(player);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Player player)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[15];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (player != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@EmailAddress", player.EmailAddress);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@EngineID", player.EngineID);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@HumanPlayer", player.HumanPlayer);
				parameters[2] = parameter;
				// The type is set to SmallDateTime here instead of being inferred from the value,
				// so the clamp below has to keep the value within that type's range.
				parameter = new System.Data.SqlClient.SqlParameter("@LastMatch", System.Data.SqlDbType.SmallDateTime);
				// SmallDateTime cannot store dates before 1900-01-01, so earlier dates are raised
				// to that floor. For example, an unset DateTime with year 1 is sent as 1900-01-01,
				// while a date in 2015 passes through unchanged.
				if (player.LastMatch.Year < 1900)
				    parameter.Value = new System.DateTime(1900, 1, 1);
				else
				    parameter.Value = player.LastMatch;
				parameters[3] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Name", player.Name);
				parameters[4] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Online", player.Online);
				parameters[5] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Password", player.Password);
				parameters[6] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredClubID", player.PreferredClubID);
				parameters[7] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredIncrementMove", player.PreferredIncrementMove);
				parameters[8] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredLobbyID", player.PreferredLobbyID);
				parameters[9] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMinuteGame", player.PreferredMinuteGame);
				parameters[10] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMinutes", player.PreferredMinutes);
				parameters[11] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMoves", player.PreferredMoves);
				parameters[12] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredRoomID", player.PreferredRoomID);
				parameters[13] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@Rating", player.Rating);
				parameters[14] = parameter;
            }

            return parameters;
		}

		/// <summary>
		/// Returns null for a null player; otherwise Parameters holds the fifteen insert entries.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertPlayerStoredProcedure CreateInsertPlayerStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
		{
		    DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertPlayerStoredProcedure procedure = null;

			if (player != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertPlayerStoredProcedure();
				procedure.Parameters = CreateInsertParameters(player);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Player player)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[16];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (player != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@EmailAddress", player.EmailAddress);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@EngineID", player.EngineID);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@HumanPlayer", player.HumanPlayer);
				parameters[2] = parameter;
				// Uses the same SmallDateTime typing and 1900-01-01 floor as on insert, so a
				// player whose LastMatch was never set still saves.
				parameter = new System.Data.SqlClient.SqlParameter("@LastMatch", System.Data.SqlDbType.SmallDateTime);
				if (player.LastMatch.Year < 1900)
				    parameter.Value = new System.DateTime(1900, 1, 1);
				else
				    parameter.Value = player.LastMatch;
				parameters[3] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Name", player.Name);
				parameters[4] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Online", player.Online);
				parameters[5] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Password", player.Password);
				parameters[6] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredClubID", player.PreferredClubID);
				parameters[7] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredIncrementMove", player.PreferredIncrementMove);
				parameters[8] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredLobbyID", player.PreferredLobbyID);
				parameters[9] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMinuteGame", player.PreferredMinuteGame);
				parameters[10] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMinutes", player.PreferredMinutes);
				parameters[11] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredMoves", player.PreferredMoves);
				parameters[12] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@PreferredRoomID", player.PreferredRoomID);
				parameters[13] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Rating", player.Rating);
				parameters[14] = parameter;
                // The key goes last at index 15, which is why the array size is 16 rather than 15.
                parameter = new System.Data.SqlClient.SqlParameter("@PlayerID", player.PlayerID);
				parameters[15] = parameter;

            }

            return parameters;
		}


		/// <summary>
		/// Returns null for a null player; otherwise Parameters holds the sixteen update entries.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdatePlayerStoredProcedure CreateUpdatePlayerStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
		{
		    DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdatePlayerStoredProcedure procedure = null;

			if (player != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdatePlayerStoredProcedure();
				procedure.Parameters = CreateUpdateParameters(player);
			}
			return procedure;
		}

        /// <summary>
        /// The argument is never read, and no parameters are set here.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllPlayersStoredProcedure CreateFetchAllPlayersStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllPlayersStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllPlayersStoredProcedure();
			return procedure;
		}

        #endregion
	} 
}
