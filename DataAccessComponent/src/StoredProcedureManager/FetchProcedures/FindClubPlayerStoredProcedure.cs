/*
 * Constructing one assigns ProcedureName ClubPlayer_Find and TableName ClubPlayer on the
 * StoredProcedure base, with no other setup.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindClubPlayerStoredProcedure: StoredProcedure
    {
        public FindClubPlayerStoredProcedure()
        {
            Init();
        }
        private void Init()
        {
            ProcedureName = "ClubPlayer_Find";
            TableName = "ClubPlayer";
        }
    }
}
