/*
 * Configures a StoredProcedure to name the ClubPlayer_Delete procedure and the ClubPlayer table.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteClubPlayerStoredProcedure:StoredProcedure
    {
        public DeleteClubPlayerStoredProcedure()
        {
            Init();
        }

        private void Init() 
        {
            // Only these two names are set here, and the constructor does nothing else.
            ProcedureName = "ClubPlayer_Delete";
            TableName = "ClubPlayer";

        }
    }
}
