/*
 * Fetches the lobby list. FetchAll builds its procedure from the given lobby with LobbyWriter and
 * hands it to LobbyManager.FetchAllLobbys inside Call, which opens and then closes the connector.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class LobbyController : ControllerBase
    {
        public LobbyController(DataManager dataManager) : base(dataManager)
        {
        }

        public LobbyCollection FetchAll(Lobby lobby)
        {
            return Call(connector => DataManager.LobbyManager.FetchAllLobbys(LobbyWriter.CreateFetchAllLobbysStoredProcedure(lobby), connector));
        }
    }
}
