/*
 * Fixes the inherited ProcedureName to Move_FetchAll and TableName to Move as soon as the object
 * is built.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllMovesStoredProcedure: StoredProcedure
    {
        public FetchAllMovesStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Move_FetchAll";
            TableName = "Move";
        }
    }
}
