/*
 * Describes the Filter_Find stored procedure for the Filter table by assigning both names to
 * StoredProcedure members during construction.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindFilterStoredProcedure : StoredProcedure
    {
        public FindFilterStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "Filter_Find";
            TableName = "Filter";
        }
    }
}
