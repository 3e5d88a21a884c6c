/*
 * Holds one controller per entity, all built in the constructor on the single DataManager passed
 * in; ApplicationController passes a new one. Each controller's Call reads
 * DataManager.DataConnector, so all nine open and close the same connector object, and its
 * Connection is replaced on every Open. A controller assigned later through a setter may carry a
 * different DataManager, and then it no longer shares that connector.
 */
using DataAccessComponent.DataManager;

namespace ApplicationLogicComponent.Controllers
{
    /// <summary>
    /// The controllers that DataGateway and the server use, each created once on the same
    /// DataManager.
    /// </summary>
    public class ControllerManager
    {
        /// <summary>
        /// Each field backs the property of the same name. None of them is null after construction
        /// unless a setter is later given null.
        /// </summary>
        private EngineController engineController;
        private PlayerController playerController;
        private RoomTableController roomTableController;
        private TableViewController tableViewController;
        private TimeControlController timeControlController;
        private ClubController clubController;
        private LobbyController lobbyController;
        private RoomController roomController;
        private ChessMatchController chessMatchController;

        /// <summary>
        /// The same dataManager reference goes to all nine constructors. That reference is their
        /// only link, since the controllers keep no other shared state.
        /// </summary>
        public ControllerManager(DataManager dataManager)
        {
            this.EngineController = new EngineController(dataManager);
            this.PlayerController = new PlayerController(dataManager);
            this.RoomTableController = new RoomTableController(dataManager);
            this.TableViewController = new TableViewController(dataManager);
            this.TimeControlController = new TimeControlController(dataManager);
            this.ClubController = new ClubController(dataManager);
            this.LobbyController = new LobbyController(dataManager);
            this.RoomController = new RoomController(dataManager);
            this.ChessMatchController = new ChessMatchController(dataManager);
        }

        /// <summary>
        /// The properties have public setters, so a caller can swap a single controller, for
        /// example one with its own DataManager. The other eight are left untouched.
        /// </summary>
        public ChessMatchController ChessMatchController
        {
            get { return chessMatchController; }
            set { chessMatchController = value; }
        }

        public ClubController ClubController
        {
            get { return clubController; }
            set { clubController = value; }
        }

        public EngineController EngineController
        {
            get { return engineController; }
            set { engineController = value; }
        }

        public LobbyController LobbyController
        {
            get { return lobbyController; }
            set { lobbyController = value; }
        }

        public PlayerController PlayerController
        {
            get { return playerController; }
            set { playerController = value; }
        }

        public RoomController RoomController
        {
            get { return roomController; }
            set { roomController = value; }
        }

        public RoomTableController RoomTableController
        {
            get { return roomTableController; }
            set { roomTableController = value; }
        }

        public TableViewController TableViewController
        {
            get { return tableViewController; }
            set { tableViewController = value; }
        }

        public TimeControlController TimeControlController
        {
            get { return timeControlController; }
            set { timeControlController = value; }
        }
    }
}
