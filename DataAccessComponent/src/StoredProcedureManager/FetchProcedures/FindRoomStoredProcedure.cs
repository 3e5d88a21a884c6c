/*
 * Preconfigures a StoredProcedure with procedure Room_Find and table Room.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindRoomStoredProcedure : StoredProcedure
    {
        public FindRoomStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Called only from the constructor, so each new instance starts with these names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Room_Find";
            TableName = "Room";
        }
    }
}
