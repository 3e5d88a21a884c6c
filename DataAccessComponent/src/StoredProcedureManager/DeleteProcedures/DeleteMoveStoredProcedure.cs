/*
 * Describes the Move_Delete stored procedure for the Move table; the constructor calls Init to
 * fill the inherited name properties.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteMoveStoredProcedure : StoredProcedure
    {
        public DeleteMoveStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "Move_Delete";
            TableName = "Move";
        }
    }
}
