/*
 * Names the Room_FetchAll procedure and the Room table on the base StoredProcedure as soon as the
 * object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllRoomsStoredProcedure : StoredProcedure
    {
        public FetchAllRoomsStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Room_FetchAll";
            TableName = "Room";
        }
    }
}
