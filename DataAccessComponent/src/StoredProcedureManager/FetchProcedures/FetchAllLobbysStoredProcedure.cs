/*
 * Names the Lobby_FetchAll procedure and the Lobby table on the base StoredProcedure as soon as
 * the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllLobbysStoredProcedure : StoredProcedure
    {
        public FetchAllLobbysStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Lobby_FetchAll";
            TableName = "Lobby";
        }
    }
}
