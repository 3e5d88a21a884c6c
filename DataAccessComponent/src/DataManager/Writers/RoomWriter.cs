/*
 * Specializes the room fetch-all factory so a room with a ClubID above 0 fetches only that club's
 * rooms through Room_FetchAllForClub.
 */
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;

namespace DataAccessComponent.DataManager.Writers
{
    public class RoomWriter : RoomWriterBase
    {
        /// <summary>
        /// Hides the base method, so it applies only when called through RoomWriter. A null room or
        /// a ClubID of 0 or less leaves the procedure as constructed.
        /// </summary>
        public new static FetchAllRoomsStoredProcedure CreateFetchAllRoomsStoredProcedure(Room room)
        {
            FetchAllRoomsStoredProcedure fetchAllRoomsStoredProcedure = new
                DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllRoomsStoredProcedure();

            // Set the procedure name
            if ((room != null) && (room.ClubID > 0))
            {
                fetchAllRoomsStoredProcedure.ProcedureName = "Room_FetchAllForClub";
                fetchAllRoomsStoredProcedure.Parameters = SqlParameterHelper.CreateSqlParameters("@ClubID", room.ClubID);
            }

            // Return stored procedure
            return fetchAllRoomsStoredProcedure;
        }
    }
}
