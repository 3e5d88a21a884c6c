/*
 * Builds one hub object that owns a DataConnector and one manager for each entity kind, and
 * exposes each of them through a read-write property. The constructor runs Init, which creates the
 * connector first and then constructs each manager with a reference back to this hub. Callers
 * reach an entity's fetch, find, insert, update and delete methods through this one instance. The
 * managers shown take the connector as a method argument rather than reading it from the hub, so
 * the connector is passed explicitly on each call.
 */
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;

using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;


namespace DataAccessComponent.DataManager
{
  public class DataManager
  { 
    #region variables
    /// <summary>
    /// The connection object created by Init. Assigning a new one through the public setter changes
    /// what later callers read from DataConnector, but not a connector already handed to a manager
    /// call in progress.
    /// </summary>
    private DataConnector dataConnector;
    
    /// <summary>
    /// One manager per entity kind. Each is built in Init and receives this DataManager as its
    /// owner.
    /// </summary>
    private BlockListManager blocklistManager;
    private ChessMatchManager chessmatchManager;
    private ClubManager clubManager;
    private ClubPlayerManager clubplayerManager;
    private EngineManager engineManager;
    private EngineRoomManager engineroomManager;
    private FilterManager filterManager;
    private FriendManager friendManager;
    private LobbyManager lobbyManager;
    private MoveManager moveManager;
    private OutBoxManager outboxManager;
    private PlayerManager playerManager;
    private PositionManager positionManager;
    private RoomManager roomManager;
    private RoomPlayerManager roomplayerManager;
    private RoomTableManager roomtableManager;
    private TableViewManager tableviewManager;
    private TimeControlManager timecontrolManager;
    
    #endregion  
    #region Constructor Methods
    /// <summary>
    /// After construction every property is populated, so none of them is null unless a caller
    /// later assigns null through a setter.
    /// </summary>
    public DataManager()
    { 
      Init();
    }
    #endregion
    #region Constructor Helpers
    private void Init() {
      // Created before any manager, so the connector already exists when each manager is
      // constructed with its owner reference.
      this.DataConnector      = new DataConnector();  
      
      // Passing this from inside the constructor hands each manager a hub that is still being
      // built. Managers further down this list are not yet assigned while the earlier ones are
      // being constructed.
      this.BlockListManager     = new BlockListManager(this);
      this.ChessMatchManager    = new ChessMatchManager(this);
      this.ClubManager          = new ClubManager(this);
      this.ClubPlayerManager    = new ClubPlayerManager(this);
      this.EngineManager        = new EngineManager(this);
      this.EngineRoomManager    = new EngineRoomManager(this);
      this.FilterManager        = new FilterManager(this);
      this.FriendManager        = new FriendManager(this);
      this.LobbyManager         = new LobbyManager(this);
      this.MoveManager          = new MoveManager(this);
      this.OutBoxManager        = new OutBoxManager(this);
      this.PlayerManager        = new PlayerManager(this);
      this.PositionManager      = new PositionManager(this);
      this.RoomManager          = new RoomManager(this);
      this.RoomPlayerManager    = new RoomPlayerManager(this);
      this.RoomTableManager     = new RoomTableManager(this);
      this.TableViewManager     = new TableViewManager(this);
      this.TimeControlManager   = new TimeControlManager(this);
    }
    #endregion
    #region Manager Properties
    /// <summary>
    /// Public setters on this and every manager property let a caller swap in another instance
    /// after construction. Init does not run again and nothing checks the replacement, so a manager
    /// assigned here keeps whatever owner it was built with.
    /// </summary>
    public DataConnector DataConnector
    {
      get { return dataConnector; }
      set { dataConnector = value; }
    }
    
    public BlockListManager BlockListManager
    {
      get { return blocklistManager; }
      set { blocklistManager = value; }
    }
    public ChessMatchManager ChessMatchManager
    {
      get { return chessmatchManager; }
      set { chessmatchManager = value; }
    }
    public ClubManager ClubManager
    {
      get { return clubManager; }
      set { clubManager = value; }
    }
    public ClubPlayerManager ClubPlayerManager
    {
      get { return clubplayerManager; }
      set { clubplayerManager = value; }
    }
    public EngineManager EngineManager
    {
      get { return engineManager; }
      set { engineManager = value; }
    }
    public EngineRoomManager EngineRoomManager
    {
      get { return engineroomManager; }
      set { engineroomManager = value; }
    }
    public FilterManager FilterManager
    {
      get { return filterManager; }
      set { filterManager = value; }
    }
    public FriendManager FriendManager
    {
      get { return friendManager; }
      set { friendManager = value; }
    }
    public LobbyManager LobbyManager
    {
      get { return lobbyManager; }
      set { lobbyManager = value; }
    }
    public MoveManager MoveManager
    {
      get { return moveManager; }
      set { moveManager = value; }
    }
    public OutBoxManager OutBoxManager
    {
      get { return outboxManager; }
      set { outboxManager = value; }
    }
    public PlayerManager PlayerManager
    {
      get { return playerManager; }
      set { playerManager = value; }
    }
    public PositionManager PositionManager
    {
      get { return positionManager; }
      set { positionManager = value; }
    }
    public RoomManager RoomManager
    {
      get { return roomManager; }
      set { roomManager = value; }
    }
    public RoomPlayerManager RoomPlayerManager
    {
      get { return roomplayerManager; }
      set { roomplayerManager = value; }
    }
    public RoomTableManager RoomTableManager
    {
      get { return roomtableManager; }
      set { roomtableManager = value; }
    }
    public TableViewManager TableViewManager
    {
      get { return tableviewManager; }
      set { tableviewManager = value; }
    }
    public TimeControlManager TimeControlManager
    {
      get { return timecontrolManager; }
      set { timecontrolManager = value; }
    }
    #endregion
  }  
}
