/*
 * Names the TableView_Find procedure and the TableView table on the base StoredProcedure as soon
 * as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindTableViewStoredProcedure : StoredProcedure
    {
        public FindTableViewStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "TableView_Find";
            TableName = "TableView";
        }
    }
}
