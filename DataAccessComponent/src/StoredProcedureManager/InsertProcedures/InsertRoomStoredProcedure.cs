/*
 * Describes the Room_Insert stored procedure for the Room table by setting both inherited names
 * through a private Init.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertRoomStoredProcedure : StoredProcedure
    {
        public InsertRoomStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "Room_Insert";
            TableName = "Room";
        }
    }
}
