/*
 * Describes the Player_Find stored procedure, tied to the Player table.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindPlayerStoredProcedure : StoredProcedure
    {
        public FindPlayerStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// The constructor runs this, so a new instance is never left unnamed.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Player_Find";
            TableName = "Player";
        }
    }
}
