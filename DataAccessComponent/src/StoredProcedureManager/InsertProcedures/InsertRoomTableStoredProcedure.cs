/*
 * Names the RoomTable insert procedure: the constructor calls Init, which sets the ProcedureName
 * and TableName properties inherited from StoredProcedure.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertRoomTableStoredProcedure : StoredProcedure
    {
        public InsertRoomTableStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "RoomTable_Insert";
            this.TableName = "RoomTable";
        }

    }
}
