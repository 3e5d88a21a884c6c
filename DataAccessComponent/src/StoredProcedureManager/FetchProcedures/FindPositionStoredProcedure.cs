/*
 * Names the Position_Find procedure and the Position table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindPositionStoredProcedure : StoredProcedure
    {
        public FindPositionStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Position_Find";
            TableName = "Position";
        }
    }
}
