/*
 * Sets the inherited procedure and table names to Engine_Delete and Engine at construction.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteEngineStoredProcedure : StoredProcedure
    {

        public DeleteEngineStoredProcedure()
        {
            // Callers get an instance whose names are already set.
            Init();
        }


        private void Init()
        {
            ProcedureName = "Engine_Delete";
            TableName = "Engine";
        }
    }
}
