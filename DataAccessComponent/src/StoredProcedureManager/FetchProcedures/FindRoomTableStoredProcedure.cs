/*
 * Describes the RoomTable_Find stored procedure against the RoomTable table, with the constructor
 * calling Init to set the inherited names.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindRoomTableStoredProcedure : StoredProcedure
    {
        public FindRoomTableStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "RoomTable_Find";
            TableName = "RoomTable";
        }
    }
}
