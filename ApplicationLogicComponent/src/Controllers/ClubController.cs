/*
 * Fetches every club. FetchAll builds its procedure from the given club with ClubWriter and runs
 * it through ClubManager inside Call, which opens the shared connector first and closes it
 * afterwards.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class ClubController : ControllerBase
    {
        public ClubController(DataManager dataManager) : base(dataManager)
        {
        }

        public ClubCollection FetchAll(Club club)
        {
            return Call(connector => DataManager.ClubManager.FetchAllClubs(ClubWriter.CreateFetchAllClubsStoredProcedure(club), connector));
        }
    }
}
