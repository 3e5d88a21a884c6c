namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertLobbyStoredProcedure : StoredProcedure
    {
        public InsertLobbyStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            // Lobby_Insert follows the Table_Action naming used across these classes.
            ProcedureName = "Lobby_Insert";
            TableName = "Lobby";
        }
    }
}
