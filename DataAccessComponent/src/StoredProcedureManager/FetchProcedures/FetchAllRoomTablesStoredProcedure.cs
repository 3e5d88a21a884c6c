/*
 * Names the RoomTable_FetchAll procedure and the RoomTable table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllRoomTablesStoredProcedure : StoredProcedure
    {
        public FetchAllRoomTablesStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "RoomTable_FetchAll";
            TableName = "RoomTable";
        }
    }
}
