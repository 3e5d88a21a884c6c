/*
 * Names the Lobby_Delete procedure and the Lobby table on the base StoredProcedure as soon as the
 * object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteLobbyStoredProcedure : StoredProcedure
    {
        public DeleteLobbyStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Lobby_Delete";
            TableName = "Lobby";
        }
    }
}
