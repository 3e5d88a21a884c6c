/*
 * Names the RoomPlayer_Insert procedure and the RoomPlayer table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertRoomPlayerStoredProcedure : StoredProcedure
    {
        public InsertRoomPlayerStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "RoomPlayer_Insert";
            TableName = "RoomPlayer";
        }
    }
}
