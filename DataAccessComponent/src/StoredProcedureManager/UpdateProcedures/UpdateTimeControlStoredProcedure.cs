/*
 * Names the TimeControl_Update procedure and the TimeControl table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateTimeControlStoredProcedure : StoredProcedure
    {
        public UpdateTimeControlStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "TimeControl_Update";
            TableName = "TimeControl";
        }
    }
}
