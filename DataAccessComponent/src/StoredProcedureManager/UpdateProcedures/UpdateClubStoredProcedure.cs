/*
 * Configures the StoredProcedure base with procedure Club_Update and table Club, and both values
 * are literals set in Init.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateClubStoredProcedure: StoredProcedure
    {
        public UpdateClubStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "Club_Update";
            TableName = "Club";
        }
    }
}
