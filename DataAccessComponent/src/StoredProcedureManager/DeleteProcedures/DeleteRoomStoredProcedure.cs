/*
 * Names the Room_Delete procedure and the Room table on the base StoredProcedure as soon as the
 * object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteRoomStoredProcedure : StoredProcedure
    {
        public DeleteRoomStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Room_Delete";
            TableName = "Room";
        }
    }
}
