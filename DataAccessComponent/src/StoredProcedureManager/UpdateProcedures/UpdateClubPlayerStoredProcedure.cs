/*
 * Describes the ClubPlayer_Update stored procedure for the ClubPlayer table, assigning the
 * inherited procedure and table names in its constructor.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateClubPlayerStoredProcedure : StoredProcedure
    {
        public UpdateClubPlayerStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "ClubPlayer_Update";
            TableName = "ClubPlayer";
        }
    }
}
