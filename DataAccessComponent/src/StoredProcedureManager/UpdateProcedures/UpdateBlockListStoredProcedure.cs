/*
 * Names the BlockList_Update procedure and the BlockList table on the base StoredProcedure as soon
 * as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateBlockListStoredProcedure : StoredProcedure
    {
        public UpdateBlockListStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "BlockList_Update";
            TableName = "BlockList";
        }
    }
}
