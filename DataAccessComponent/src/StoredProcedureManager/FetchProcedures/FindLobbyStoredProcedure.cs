using System.Data.SqlClient;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindLobbyStoredProcedure : StoredProcedure
    {

        public FindLobbyStoredProcedure()
        {
            // Names are set at construction so shared database code can run the search.
            Init();
        }

        // This routine is used to initialize the class variables
        private void Init()
        {
            ProcedureName = "Lobby_Find";
            TableName = "Lobby";
        }
    }
}
