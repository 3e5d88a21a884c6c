/*
 * Describes a StoredProcedure whose only settings are the procedure name RoomTable_Delete and the
 * table RoomTable.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteRoomTableStoredProcedure : StoredProcedure
    {
        public DeleteRoomTableStoredProcedure()
            : base()
        {
            // Runs after base(), so these names replace any that the base constructor set.
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "RoomTable_Delete";
            this.TableName = "RoomTable";
        }
    }
}
