/*
 * Describes the Player_Delete stored procedure, tied to the Player table.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeletePlayerStoredProcedure : StoredProcedure
    {
        public DeletePlayerStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Called only from the constructor, so both names exist before first use.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Player_Delete";
            TableName = "Player";
        }
    }
}
