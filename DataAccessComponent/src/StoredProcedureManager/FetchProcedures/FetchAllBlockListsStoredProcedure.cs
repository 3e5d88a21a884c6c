/*
 * Names the BlockList_FetchAll procedure and the BlockList table on the StoredProcedure base; the
 * constructor sets both through Init.
 */
using System.Data.SqlClient;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllBlockListsStoredProcedure : StoredProcedure
    {

		public FetchAllBlockListsStoredProcedure()
        {
            Init();
        }
        
		private void Init()
        {
 			ProcedureName = "BlockList_FetchAll";
            TableName = "BlockList";
		}
    }
}
