/*
 * Configures a StoredProcedure to name the Engine_Update procedure and the Engine table.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
   public class UpdateEngineStoredProcedure:StoredProcedure
    {
       public UpdateEngineStoredProcedure()
      {
          Init();
      
      }
      private void Init()
      {
          // The constructor assigns these values, so every new instance has them.
          ProcedureName = "Engine_Update";
          TableName = "Engine";

      
      }
    }
}
