/*
 * Preconfigures a StoredProcedure with procedure TimeControl_Delete and table TimeControl.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteTimeControlStoredProcedure : StoredProcedure
    {
        public DeleteTimeControlStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Called only from the constructor, so each new instance starts with these names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "TimeControl_Delete";
            TableName = "TimeControl";
        }
    }
}
