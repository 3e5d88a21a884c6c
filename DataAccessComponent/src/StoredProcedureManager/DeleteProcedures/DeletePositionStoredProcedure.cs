/*
 * Gives a StoredProcedure the procedure name Position_Delete and table name Position, set by the
 * constructor through Init.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeletePositionStoredProcedure: StoredProcedure
    {
        public DeletePositionStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Position_Delete";
            TableName = "Position";
        }
    }
}
