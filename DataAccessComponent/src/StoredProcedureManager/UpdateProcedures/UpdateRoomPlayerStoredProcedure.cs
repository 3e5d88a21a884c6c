/*
 * Names procedure RoomPlayer_Update and table RoomPlayer on the inherited properties, and Init
 * holds the assignments and runs on construction.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateRoomPlayerStoredProcedure: StoredProcedure
    {
        public UpdateRoomPlayerStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "RoomPlayer_Update";
            TableName = "RoomPlayer";
        }
    }
}
