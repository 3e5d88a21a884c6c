/*
 * Describes the TimeControl_FetchAll stored procedure for the TimeControl table, setting the
 * inherited procedure and table names once, when constructed.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllTimeControlsStoredProcedure : StoredProcedure
    {
        public FetchAllTimeControlsStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "TimeControl_FetchAll";
            TableName = "TimeControl";
        }
    }
}
