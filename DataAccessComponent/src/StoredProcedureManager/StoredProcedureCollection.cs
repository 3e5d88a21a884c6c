/*
 * Keeps stored procedure objects in the order they are added, using CollectionBase's inner list;
 * Add accepts only StoredProcedure instances.
 */
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;

namespace DataAccessComponent.StoredProcedureManager
{
	public class StoredProcedureCollection: System.Collections.CollectionBase
	{
		public StoredProcedureCollection()
		{
		}
		/// <summary>
		/// Duplicates are not rejected, so the same procedure can be added twice.
		/// </summary>
		public void Add(StoredProcedure storedProcedure)
		{
			this.List.Add(storedProcedure);
		}
	}
}
