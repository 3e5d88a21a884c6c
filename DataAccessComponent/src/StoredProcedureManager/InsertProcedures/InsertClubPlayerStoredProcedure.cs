/*
 * Describes the ClubPlayer_Insert stored procedure for the ClubPlayer table, filling the inherited
 * procedure and table names when constructed.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertClubPlayerStoredProcedure : StoredProcedure
    {
        public InsertClubPlayerStoredProcedure()
        { 
            Init(); 
        }

        private void Init()
        {
            ProcedureName = "ClubPlayer_Insert";
            TableName = "ClubPlayer";
        }
    }
}
