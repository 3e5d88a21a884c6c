/*
 * Names the Friend_Insert procedure and the Friend table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertFriendStoredProcedure : StoredProcedure
    {
        public InsertFriendStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Friend_Insert";
            TableName = "Friend";
        }
    }
}
