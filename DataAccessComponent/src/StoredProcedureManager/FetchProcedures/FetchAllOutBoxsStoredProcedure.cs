/*
 * Names the OutBox_FetchAll procedure and the OutBox table on the StoredProcedure base, set by
 * Init when constructed.
 */
using System.Data.SqlClient;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllOutBoxsStoredProcedure : StoredProcedure
    {

		public FetchAllOutBoxsStoredProcedure()
        {
            Init();
        }
        
		private void Init()
        {
 			ProcedureName = "OutBox_FetchAll";
            TableName = "OutBox";
		}
    }
}
