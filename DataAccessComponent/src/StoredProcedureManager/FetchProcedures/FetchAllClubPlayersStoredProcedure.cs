/*
 * Names the ClubPlayer_FetchAll procedure and the ClubPlayer table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllClubPlayersStoredProcedure : StoredProcedure
    {
        public FetchAllClubPlayersStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "ClubPlayer_FetchAll";
            TableName = "ClubPlayer";
        }
    }
}
