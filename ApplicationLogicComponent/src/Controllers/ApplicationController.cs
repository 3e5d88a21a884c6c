using DataAccessComponent.DataManager;

namespace ApplicationLogicComponent.Controllers
{
    /// <summary>
    /// Entry point of the logic layer: its ControllerManager holds one controller per entity, all
    /// working on one DataManager.
    /// </summary>
    public class ApplicationController
    {
        private ControllerManager controllerManager;

        public ApplicationController()
        {
            this.ControllerManager = new ControllerManager(new DataManager());
        }

        public ControllerManager ControllerManager
        {
            get { return controllerManager; }
            set { controllerManager = value; }
        }
    }
}
