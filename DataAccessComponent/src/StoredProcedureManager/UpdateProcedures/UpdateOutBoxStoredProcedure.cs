using System.Data.SqlClient;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
  public class UpdateOutBoxStoredProcedure : StoredProcedure
  {
    public UpdateOutBoxStoredProcedure()
    {
      Init();
    }
    private void Init()
    {
      // Must match the stored procedure name in the database exactly, or the database rejects the
      // call.
      this.ProcedureName = "OutBox_Update";
      this.TableName     = "OutBox";
    }
  }
}
