/*
 * Configures a StoredProcedure to name the Room_Update procedure and the Room table.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
  public  class UpdateRoomStoredProcedure:StoredProcedure
    {
      public UpdateRoomStoredProcedure()
      {
          Init();
      
      }
      private void Init()
      {
          // The constructor calls Init, which sets only the procedure name and the table name.
          ProcedureName = "Room_Update";
          TableName = "Room";

      
      }
    }
}
