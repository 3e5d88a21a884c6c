/*
 * Describes the Filter_Delete stored procedure for the Filter table, setting both names on the
 * StoredProcedure base through a private Init.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteFilterStoredProcedure : StoredProcedure
    {
        public DeleteFilterStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Filter_Delete";
            TableName = "Filter";
        }
    }
}
