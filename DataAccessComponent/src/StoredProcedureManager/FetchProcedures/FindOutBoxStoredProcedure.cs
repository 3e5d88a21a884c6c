/*
 * A StoredProcedure preset at construction to run OutBox_Find against the OutBox table; parameters
 * are assigned after construction.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
	/// <summary>
	/// Summary description for FindOutBoxStoredProcedure.
	/// </summary>
	public class FindOutBoxStoredProcedure : StoredProcedure
	{
		public FindOutBoxStoredProcedure()
		{
			this.Init();
		}
		
		private void Init()
		{
			
			this.ProcedureName = "OutBox_Find";
			this.TableName = "OutBox";	
		}
	}
}
