/*
 * Names the OutBox insert procedure and its table; the constructor runs Init so both are set
 * before the object is used.
 */
using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
  /// <summary>
  /// Summary description for InsertOutBoxStoredProcedure.
  /// </summary>
  public class InsertOutBoxStoredProcedure : StoredProcedure
  {
    public InsertOutBoxStoredProcedure()
    {
      Init();
    }

    private void Init()
    {
      ProcedureName = "OutBox_Insert";
      
      TableName = "OutBox"; 
    }
  }
}
