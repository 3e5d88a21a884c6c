/*
 * Describes the Lobby_Update stored procedure for the Lobby table; construction calls Init, which
 * sets both inherited name properties.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateLobbyStoredProcedure : StoredProcedure
    {
        public UpdateLobbyStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "Lobby_Update";
            TableName = "Lobby";
        }
    }
}
