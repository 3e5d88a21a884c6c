/*
 * Binds the StoredProcedure base to procedure Club_Find and table Club through Init, called from
 * the parameterless constructor.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindClubStoredProcedure: StoredProcedure
    {
        public FindClubStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Club_Find";
            TableName = "Club";
        }
    }
}
