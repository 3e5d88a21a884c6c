/*
 * Fetches the room list. FetchAll builds its procedure from the given room with RoomWriter and
 * runs it through RoomManager inside Call, which opens and then closes the connector.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class RoomController : ControllerBase
    {
        public RoomController(DataManager dataManager) : base(dataManager)
        {
        }

        public RoomCollection FetchAll(Room room)
        {
            return Call(connector => DataManager.RoomManager.FetchAllRooms(RoomWriter.CreateFetchAllRoomsStoredProcedure(room), connector));
        }
    }
}
