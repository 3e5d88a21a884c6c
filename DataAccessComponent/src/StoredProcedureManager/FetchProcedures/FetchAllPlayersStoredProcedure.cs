/*
 * Sets the inherited ProcedureName and TableName to Player_FetchAll and Player, and the
 * constructor does nothing besides calling Init.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllPlayersStoredProcedure: StoredProcedure
    {
        public FetchAllPlayersStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Player_FetchAll";
            TableName = "Player";
        }
    }
}
