/*
 * Names the RoomPlayer_Delete procedure and the RoomPlayer table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteRoomPlayerStoredProcedure : StoredProcedure
    {
        public DeleteRoomPlayerStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "RoomPlayer_Delete";
            TableName = "RoomPlayer";
        }
    }
}
