/*
 * Names the BlockList_Delete procedure and the BlockList table for a StoredProcedure; no
 * parameters are set here.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteBlockListStoredProcedure : StoredProcedure {
        public DeleteBlockListStoredProcedure()
        {
            Init();
        }
            
        private void Init()
        {
            ProcedureName = "BlockList_Delete";
            TableName = "BlockList";
        }   
    }
}
