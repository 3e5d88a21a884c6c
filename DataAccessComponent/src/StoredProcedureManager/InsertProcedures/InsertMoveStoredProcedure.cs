
/*
 * Describes the Move_Insert stored procedure, tied to the Move table.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertMoveStoredProcedure : StoredProcedure
    {
        public InsertMoveStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Sets both inherited names when constructed; nothing here changes them again.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Move_Insert";
            TableName = "Move";
        }
    }
}
