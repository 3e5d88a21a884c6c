/*
 * Sets the inherited procedure and table names to Friend_Update and Friend at construction.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateFriendStoredProcedure : StoredProcedure
    {

        public UpdateFriendStoredProcedure()
        {
            // Both names are assigned before the constructor returns.
            Init();
        }


        private void Init()
        {
            ProcedureName = "Friend_Update";
            TableName = "Friend";
        }
    }
}
