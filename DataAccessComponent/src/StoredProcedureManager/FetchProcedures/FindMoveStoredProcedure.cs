/*
 * Pairs procedure name Move_Find with table name Move, and both are set once in Init during
 * construction.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindMoveStoredProcedure: StoredProcedure
    {
        public FindMoveStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Move_Find";
            TableName = "Move";
        }
    }
}
