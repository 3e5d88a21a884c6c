/*
 * Each instance gets ProcedureName EngineRoom_Update and TableName EngineRoom from Init, which the
 * only constructor calls.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateEngineRoomStoredProcedure: StoredProcedure
    {
        public UpdateEngineRoomStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "EngineRoom_Update";
            TableName = "EngineRoom";
        }
    }
}
