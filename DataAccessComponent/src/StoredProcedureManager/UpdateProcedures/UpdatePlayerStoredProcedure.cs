/*
 * Names the Player_Update procedure and the Player table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdatePlayerStoredProcedure : StoredProcedure
    {
        public UpdatePlayerStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Player_Update";
            TableName = "Player";
        }
    }
}
