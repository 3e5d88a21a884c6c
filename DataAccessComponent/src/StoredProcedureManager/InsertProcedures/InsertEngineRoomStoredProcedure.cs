/*
 * Names the EngineRoom_Insert procedure and the EngineRoom table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertEngineRoomStoredProcedure : StoredProcedure
    {
        public InsertEngineRoomStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "EngineRoom_Insert";
            TableName = "EngineRoom";
        }
    }
}
