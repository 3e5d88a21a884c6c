/*
 * Names the Player_Insert procedure and the Player table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertPlayerStoredProcedure : StoredProcedure
    {
        public InsertPlayerStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Player_Insert";
            TableName = "Player";
        }
    }
}
