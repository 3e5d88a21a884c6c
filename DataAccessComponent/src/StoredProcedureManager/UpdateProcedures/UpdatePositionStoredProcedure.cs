/*
 * Preconfigures a StoredProcedure with procedure Position_Update and table Position.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdatePositionStoredProcedure : StoredProcedure
    {
        public UpdatePositionStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Called only from the constructor, so each new instance starts with these names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Position_Update";
            TableName = "Position";
        }
    }
}
