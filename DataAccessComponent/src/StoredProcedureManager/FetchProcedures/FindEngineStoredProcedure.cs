/*
 * Names the Engine_Find procedure and the Engine table on the base StoredProcedure as soon as the
 * object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindEngineStoredProcedure : StoredProcedure
    {
        public FindEngineStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Engine_Find";
            TableName = "Engine";
        }
    }
}
