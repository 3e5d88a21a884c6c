/*
 * Names the Move_Update procedure and the Move table on the base StoredProcedure as soon as the
 * object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateMoveStoredProcedure : StoredProcedure
    {
        public UpdateMoveStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Move_Update";
            TableName = "Move";
        }
    }
}
