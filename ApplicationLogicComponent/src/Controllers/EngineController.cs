/*
 * Looks up one engine. Find builds its procedure from the given engine with EngineWriter and runs
 * it through EngineManager inside Call, which opens and then closes the connector.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class EngineController : ControllerBase
    {
        public EngineController(DataManager dataManager) : base(dataManager)
        {
        }

        public Engine Find(Engine engine)
        {
            return Call(connector => DataManager.EngineManager.FindEngine(EngineWriter.CreateFindEngineStoredProcedure(engine), connector));
        }
    }
}
