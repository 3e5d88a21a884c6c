/*
 * Preconfigures a StoredProcedure with procedure EngineRoom_Find and table EngineRoom.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindEngineRoomStoredProcedure : StoredProcedure
    {
        public FindEngineRoomStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Runs only from the parameterless constructor, so every instance carries these two names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "EngineRoom_Find";
            TableName = "EngineRoom";
        }
    }
}
