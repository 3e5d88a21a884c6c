/*
 * Names the Friend_Delete procedure and the Friend table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteFriendStoredProcedure : StoredProcedure
    {
        public DeleteFriendStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Friend_Delete";
            TableName = "Friend";
        }
    }
}
