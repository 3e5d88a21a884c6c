/*
 * Names the Position_Insert procedure and the Position table on the base StoredProcedure as soon
 * as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertPositionStoredProcedure : StoredProcedure
    {
        public InsertPositionStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Position_Insert";
            TableName = "Position";
        }
    }
}
