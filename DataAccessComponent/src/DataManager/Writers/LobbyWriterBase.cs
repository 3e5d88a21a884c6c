/*
 * Builds the lobby stored-procedure objects for delete, find, insert, update and fetch-all by
 * attaching SqlParameter arrays taken from a Lobby's properties. Each public Create method makes a
 * procedure and, except for fetch-all, sets its Parameters from one of three internal helpers. The
 * primary-key array holds @LobbyID, the insert array holds nine fields, and the update array holds
 * those nine plus @LobbyID.
 */
namespace DataAccessComponent.DataManager.Writers
{
    using DataAccessComponent;
    using ObjectLibrary;
    using System.Data.SqlClient;
    using DataAccessComponent.DataManager;
    using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
    using DataAccessComponent.StoredProcedureManager.FetchProcedures;
    using DataAccessComponent.StoredProcedureManager.InsertProcedures;
    using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
    using ObjectLibrary.BusinessObjects;

    public class LobbyWriterBase
    {
        #region Parameter Methods
        /// <summary>
        /// Always returns a one-element array; for a null lobby that element stays null rather than
        /// the array being empty.
        /// </summary>
        internal static SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            SqlParameter[] parameters = new SqlParameter[1];

            if (lobby != null)
            {
                SqlParameter primaryKeyParameter = new SqlParameter("@LobbyID", lobby.LobbyID);
                parameters[0] = primaryKeyParameter;
            }
            return parameters;
        }

        /// <summary>
        /// Unlike the find, insert and update builders, this one does not check for null. A null
        /// lobby therefore gives a delete procedure whose Parameters holds a single null entry.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteLobbyStoredProcedure CreateDeleteLobbyStoredProcedure(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteLobbyStoredProcedure deleteLobbyProc = new DeleteLobbyStoredProcedure();
            deleteLobbyProc.Parameters = CreatePrimaryKeyParameter(lobby);
            return deleteLobbyProc;
        }



        /// <summary>
        /// Returns null instead of a procedure when the lobby is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindLobbyStoredProcedure CreateFindLobbyStoredProcedure(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FindLobbyStoredProcedure findLobbyProc = null;

            if (lobby != null)
            {
                findLobbyProc = new FindLobbyStoredProcedure();
                findLobbyProc.Parameters = CreatePrimaryKeyParameter(lobby);
            }
            return findLobbyProc;
        }



        internal static SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            SqlParameter[] parameters = new SqlParameter[9];
            SqlParameter parm = null;

            if (lobby != null)
            {
                parm = new SqlParameter("@Active", lobby.Active);
                parameters[0] = parm;

                parm = new SqlParameter("@Description", lobby.Description);
                parameters[1] = parm;

                parm = new SqlParameter("@EnginesAllowed", lobby.EnginesAllowed);
                parameters[2] = parm;

                parm = new SqlParameter("@HumansAllowed", lobby.HumansAllowed);
                parameters[3] = parm;

                parm = new SqlParameter("@IsDefault", lobby.IsDefault);
                parameters[4] = parm;

                parm = new SqlParameter("@IsPrivate", lobby.IsPrivate);
                parameters[5] = parm;

                parm = new SqlParameter("@MaxRating", lobby.MaxRating);
                parameters[6] = parm;

                parm = new SqlParameter("@MinRating", lobby.MinRating);
                parameters[7] = parm;

                parm = new SqlParameter("@Name", lobby.Name);
                parameters[8] = parm;
            }
            return parameters;
        }

        /// <summary>
        /// Returns null for a null lobby; otherwise the procedure carries the nine insert
        /// parameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertLobbyStoredProcedure CreateInsertLobbyStoredProcedure(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertLobbyStoredProcedure insertLobbyProc = null;

            if (lobby != null)
            {
                insertLobbyProc = new InsertLobbyStoredProcedure();
                insertLobbyProc.Parameters = CreateInsertParameters(lobby);
            }
            return insertLobbyProc;
        }



        internal static SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            SqlParameter[] parameters = new SqlParameter[10];
            SqlParameter parm = null;

            if (lobby != null)
            {
                parm = new SqlParameter("@Active", lobby.Active);
                parameters[0] = parm;

                parm = new SqlParameter("@Description", lobby.Description);
                parameters[1] = parm;

                parm = new SqlParameter("@EnginesAllowed", lobby.EnginesAllowed);
                parameters[2] = parm;

                parm = new SqlParameter("@HumansAllowed", lobby.HumansAllowed);
                parameters[3] = parm;

                parm = new SqlParameter("@IsDefault", lobby.IsDefault);
                parameters[4] = parm;

                parm = new SqlParameter("@IsPrivate", lobby.IsPrivate);
                parameters[5] = parm;

                parm = new SqlParameter("@MaxRating", lobby.MaxRating);
                parameters[6] = parm;

                parm = new SqlParameter("@MinRating", lobby.MinRating);
                parameters[7] = parm;

                parm = new SqlParameter("@Name", lobby.Name);
                parameters[8] = parm;

                // Slot 9 is the last valid index; any index of 10 or more would throw, because the
                // array was sized for exactly ten.
                parm = new SqlParameter("@LobbyID", lobby.LobbyID);
                parameters[9] = parm;
            }
            return parameters;
        }

        /// <summary>
        /// Returns null for a null lobby; otherwise the procedure carries all ten update
        /// parameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateLobbyStoredProcedure CreateUpdateLobbyStoredProcedure(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateLobbyStoredProcedure updateLobbyProc = null;

            if (lobby != null)
            {
                updateLobbyProc = new UpdateLobbyStoredProcedure();
                updateLobbyProc.Parameters = CreateUpdateParameters(lobby);
            }
            return updateLobbyProc;
        }



        /// <summary>
        /// Returns a new fetch-all procedure with no Parameters assigned, for any argument
        /// including null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllLobbysStoredProcedure CreateFetchAllLobbysStoredProcedure(ObjectLibrary.BusinessObjects.Lobby lobby)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllLobbysStoredProcedure fetchAllLobbysProc = new FetchAllLobbysStoredProcedure();
            return fetchAllLobbysProc;
        }

        #endregion
    }
}
