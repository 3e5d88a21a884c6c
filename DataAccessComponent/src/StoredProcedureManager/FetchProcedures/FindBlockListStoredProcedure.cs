using System.Data.SqlClient;
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
  public class FindBlockListStoredProcedure : StoredProcedure
  {
    public FindBlockListStoredProcedure()
    {
      Init();
    }
    private void Init()
    {
      // Must match the stored procedure name in the database exactly, or the database rejects the
      // call.
      this.ProcedureName = "BlockList_Find";
      this.TableName     = "BlockList";
    }
  }
}
