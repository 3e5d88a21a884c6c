/*
 * Describes the Club_Delete stored procedure for the Club table by setting both names on the
 * inherited StoredProcedure members at construction.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteClubStoredProcedure : StoredProcedure
    {
        public DeleteClubStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "Club_Delete";
            TableName = "Club";
        }
    }
}
