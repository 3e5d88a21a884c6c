/*
 * Specializes the club fetch-all factory: a club with a LobbyID above 0 gets a procedure
 * restricted to that lobby.
 */
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Writers
{
    public class ClubWriter : ClubWriterBase
    {
        /// <summary>
        /// Hides rather than overrides the base method, so only calls made through ClubWriter reach
        /// this version. A null club or a LobbyID of 0 or less returns the procedure as its
        /// constructor set it.
        /// </summary>
        public new static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure
            CreateFetchAllClubsStoredProcedure(Club club)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure
                fetchAllClubsStoredProcedure = new
                    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure();

            if (club != null)
            {
                //Check if looking for all for a lobby
                if (club.LobbyID > 0)
                {
                    fetchAllClubsStoredProcedure.ProcedureName = "Club_FetchAllForLobby";
                    fetchAllClubsStoredProcedure.Parameters =
                        SqlParameterHelper.CreateSqlParameters("@LobbyID", club.LobbyID);
                }
            }
            return fetchAllClubsStoredProcedure;
        }
    }   
}
