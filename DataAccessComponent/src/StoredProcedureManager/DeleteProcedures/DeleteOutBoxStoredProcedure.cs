/*
 * A StoredProcedure preset at construction to run OutBox_Delete against the OutBox table;
 * parameters are assigned after construction.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
	/// <summary>
	/// Summary description for DeleteOutBoxStoredProcedure.
	/// </summary>
	public class DeleteOutBoxStoredProcedure : StoredProcedure
	{
		public DeleteOutBoxStoredProcedure()
		{
			this.Init();
		}
		
		private void Init()
		{
			
			this.ProcedureName = "OutBox_Delete";
			this.TableName = "OutBox";	
		}
	}
}
