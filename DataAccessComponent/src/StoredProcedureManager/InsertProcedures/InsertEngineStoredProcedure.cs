/*
 * Preconfigures a StoredProcedure with procedure Engine_Insert and table Engine.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertEngineStoredProcedure : StoredProcedure
    {
        public InsertEngineStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Runs only from the parameterless constructor, so every instance carries these two names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Engine_Insert";
            TableName = "Engine";
        }
    }
}
