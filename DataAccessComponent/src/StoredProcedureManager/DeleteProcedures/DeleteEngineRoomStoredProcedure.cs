/*
 * Sets the inherited procedure and table names to EngineRoom_Delete and EngineRoom at
 * construction.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteEngineRoomStoredProcedure : StoredProcedure
    {

        public DeleteEngineRoomStoredProcedure()
        {
            // Both names are assigned before the constructor returns.
            Init();
        }


        private void Init()
        {
            ProcedureName = "EngineRoom_Delete";
            TableName = "EngineRoom";
        }
    }
}
