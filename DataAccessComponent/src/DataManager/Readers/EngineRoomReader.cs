/*
 * Turns rows into EngineRoom objects by position, and turns a table into an EngineRoomCollection
 * by loading each row in turn; any exception is swallowed, leaving partly filled results.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
  public class EngineRoomReader
  {
    // Methods
    public static EngineRoom Load(DataRow dataRow)
    {
		// local variables, objects, etc.
      EngineRoom engineRoom = new EngineRoom();
      // Three columns: engineID at 0, engineRoomID at 1 and roomID at 2. The middle value goes
      // through UpdateIdentity.
      const int engineIDIndex = 0;
      const int engineRoomIDIndex = engineIDIndex + 1;
      const int roomIDIndex = engineRoomIDIndex + 1;
      
      try
      {
	// engineID
        engineRoom.EngineID = DataHelper.ParseInteger(dataRow.ItemArray[engineIDIndex], 0);
	// engineRoomID
        engineRoom.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[engineRoomIDIndex], 0));
	// roomID
        engineRoom.RoomID = DataHelper.ParseInteger(dataRow.ItemArray[roomIDIndex], 0);
      }
      catch
      {}

      return engineRoom;
    }

    public static EngineRoomCollection LoadCollection(DataTable dataTable)
    {
		// local variables, objects, etc.
      EngineRoomCollection engineRoomCollection = new EngineRoomCollection();
	
      try
      {
	// A null table or a failing row stops the loop, and whatever was added before that point is
	// returned.
	foreach (DataRow dataRow in dataTable.Rows)
	{
		EngineRoom engineRoom = Load(dataRow);
		
	 	engineRoomCollection.Add(engineRoom);
	}

      }
      catch
      {}

      return engineRoomCollection;
    }
  }
}
