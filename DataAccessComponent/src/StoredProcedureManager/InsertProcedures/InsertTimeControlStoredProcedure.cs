/*
 * Sets the inherited procedure and table names to TimeControl_Insert and TimeControl when
 * constructed.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertTimeControlStoredProcedure : StoredProcedure
    {

        public InsertTimeControlStoredProcedure()
        {
            // The names are fixed here; each instance carries the same pair.
            Init();
        }


        private void Init()
        {
            ProcedureName = "TimeControl_Insert";
            TableName = "TimeControl";
        }
    }
}
