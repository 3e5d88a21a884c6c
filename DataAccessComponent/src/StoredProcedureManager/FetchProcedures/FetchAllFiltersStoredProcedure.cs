/*
 * Every new instance carries procedure name Filter_FetchAll and table name Filter, both assigned
 * in Init when constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllFiltersStoredProcedure: StoredProcedure
    {
        public FetchAllFiltersStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Filter_FetchAll";
            TableName = "Filter";
        }
    }
}
