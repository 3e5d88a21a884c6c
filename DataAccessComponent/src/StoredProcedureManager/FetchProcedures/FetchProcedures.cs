/*
 * Declares three descriptors for find and fetch-all procedures. Each class inherits
 * StoredProcedure, and its constructor calls a private Init that sets the ProcedureName and
 * TableName properties it inherits.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindTimeControlStoredProcedure : StoredProcedure
    {
        public FindTimeControlStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            // Each name here is the table name, an underscore, and an action suffix, so the
            // ProcedureName and TableName values should be changed together.
            this.ProcedureName = "TimeControl_Find";
            this.TableName = "TimeControl";
        }

    }

    public class FetchAllTableViewsStoredProcedure : StoredProcedure
    {
        public FetchAllTableViewsStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "TableView_FetchAll";
            this.TableName = "TableView";
        }

    }

    public class FindFriendStoredProcedure : StoredProcedure
    {
        public FindFriendStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "Friend_Find";
            this.TableName = "Friend";
        }

    }

}
