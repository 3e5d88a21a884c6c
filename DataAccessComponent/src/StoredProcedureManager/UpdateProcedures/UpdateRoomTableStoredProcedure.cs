/*
 * Preconfigures a StoredProcedure with procedure RoomTable_Update and table RoomTable.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateRoomTableStoredProcedure : StoredProcedure
    {
        public UpdateRoomTableStoredProcedure() 
        {
            Init();
        }

        /// <summary>
        /// Runs only from the parameterless constructor, so every instance carries these two names.
        /// </summary>
        private void Init()
        {
            ProcedureName = "RoomTable_Update";
            TableName = "RoomTable";
        }
    }
}
