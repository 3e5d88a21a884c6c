/*
 * Sets the inherited procedure and table names to RoomPlayer_FetchAll and RoomPlayer when
 * constructed.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllRoomPlayersStoredProcedure : StoredProcedure
    {

        public FetchAllRoomPlayersStoredProcedure()
        {
            // The names are fixed here; each instance carries the same pair.
            Init();
        }


        private void Init()
        {
            ProcedureName = "RoomPlayer_FetchAll";
            TableName = "RoomPlayer";
        }
    }
}
