/*
 * Sets the inherited procedure and table names to Friend_FetchAll and Friend at construction.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllFriendsStoredProcedure : StoredProcedure
    {

        public FetchAllFriendsStoredProcedure()
        {
            // Both names are assigned before the constructor returns.
            Init();
        }


        private void Init()
        {
            ProcedureName = "Friend_FetchAll";
            TableName = "Friend";
        }
    }
}
