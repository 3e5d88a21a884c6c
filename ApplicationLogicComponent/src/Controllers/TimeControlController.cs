/*
 * Looks up one time control. Find builds its procedure from the given timeControl with
 * TimeControlWriter and runs it through TimeControlManager inside Call, which opens and then
 * closes the connector.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class TimeControlController : ControllerBase
    {
        public TimeControlController(DataManager dataManager) : base(dataManager)
        {
        }

        public TimeControl Find(TimeControl timeControl)
        {
            return Call(connector => DataManager.TimeControlManager.FindTimeControl(TimeControlWriter.CreateFindTimeControlStoredProcedure(timeControl), connector));
        }
    }
}
