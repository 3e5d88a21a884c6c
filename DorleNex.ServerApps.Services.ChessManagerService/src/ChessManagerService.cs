using System;
using System.Collections.Generic;
using System.ServiceModel;
using DataGateway;
using DorleNex.ServerApps.Services.ChessManagerService.Managers;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Util;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using DorleNex.Shared.Objects.Factory;

namespace DorleNex.ServerApps.Services.ChessManagerService
{
    /// <summary>
    /// Summary description for ChessManagerService.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class ChessManagerService : IChessManagerServer
    {
        #region Fields (4) 

        private List<MatchManager> matchesInProgress;
        private List<Engine> registeredEngines;
        private List<RegisteredClient> registeredClients;
        private Shared.Delegates.ServerMessageCallBack server;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Creates a new ChessManagerService instance of the 
        /// ChessManagerService class.
        /// </summary>
        public ChessManagerService()
        {
            RegisteredEngines = new List<Engine>();
            RegisteredClients = new List<RegisteredClient>();
        }

        #endregion Constructors 

        #region Methods (20) 

        private List<INotificationServiceCallBack> FindCallBacksForTable(TableView table)
        {
            List<INotificationServiceCallBack> calls = new List<INotificationServiceCallBack>();
            if (HasRegisteredClients && (table != null))
            {
                foreach (RegisteredClient registeredClient in RegisteredClients)
                {
                    if (registeredClient.TableID == table.RoomTableID)
                    {
                        calls.Add(registeredClient.CallBack);
                    }
                }
            }
            return calls;
        }

        private MatchManager FindMatchManager(int tableID)
        {
            MatchManager manager = null;
            if (HasMatchesInProgress)
            {
                foreach (MatchManager mm in MatchesInProgress)
                {
                    if (mm.HasMatch && (mm.Match.TableID == tableID))
                    {
                        manager = mm;
                        break;
                    }
                }
            }

            return manager;
        }

        private MatchManager FindOrCreateMatchManager(int tableID, int playerID, bool white)
        {
            MatchManager manager = null;
            ChessMatch match = null;

            if (HasMatchesInProgress)
            {
                manager = FindMatchManager(tableID);

                if (manager == null)
                {
                    match = new ChessMatch();
                    match.TableID = tableID;
                    if (white)
                    {
                        match.WhitePlayerID = playerID;
                    }
                    else
                    {
                        match.BlackPlayerID = playerID;
                    }
                    match.CurrentPosition = PieceFactory.NewChessBoard();
                    manager = new MatchManager(match);
                    MatchesInProgress.Add(manager);
                }
            }

            return manager;
        }

        private MatchManager FindOrCreateMatchManager(ChessMatch chessMatch)
        {
            MatchManager matchManager = null;
            if (HasMatchesInProgress && (chessMatch != null))
            {
                foreach (MatchManager mm in MatchesInProgress)
                {
                    if (mm.HasMatch && mm.Match.GameID == chessMatch.GameID)
                    {
                        matchManager = mm;
                        break;
                    }
                }

                if (matchManager == null)
                {
                    matchManager = new MatchManager(chessMatch);
                    MatchesInProgress.Add(matchManager);
                }
            }
            return matchManager;
        }

        /// <summary>
        /// Finds the match in progress at the table, else the stored chess match.
        /// </summary>
        /// <param name="chessMatchID">The chess match ID.</param>
        /// <param name="tableID">The table ID.</param>
        /// <returns>Returns a ChessMatch object.</returns>
        public ChessMatch FindChessMatch(int chessMatchID, int tableID)
        {
            MatchManager manager = FindMatchManager(tableID);

            if (manager != null)
            {
                return manager.Match;
            }

            return Gateway.FindChessMatch(chessMatchID);
        }

        /// <summary>
        /// Finds the player.
        /// </summary>
        /// <param name="playerID">The player ID.</param>
        /// <returns>Returns a Player object.</returns>
        public Player FindPlayer(int playerID)
        {
            return Gateway.FindPlayer(playerID);
        }

        /// <summary>
        /// Finds the table by name.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>Returns a TableView object.</returns>
        public TableView FindTableByName(string tableName)
        {
            TableView tableFound = Gateway.FindTable(tableName);

            return tableFound;
        }

        /// <summary>
        /// Gets the clubs.
        /// </summary>
        /// <param name="lobbyID">The lobby ID.</param>
        /// <returns>Returns a collection of Club objects.</returns>
        public IList<Club> GetClubs(int lobbyID)
        {
            ClubCollection clubCollection = Gateway.GetClubs(lobbyID);

            IList<Club> clubList = new List<Club>();

            if (clubCollection != null)
            {
                foreach (Club c in clubCollection)
                {
                    clubList.Add(c);
                }
            }

            return clubList;
        }

        /// <summary>
        /// Retrieves a conceptualized list a public lobbies retrieved from the database.
        /// Returns: an IList of Lobby objects. See <see cref="ObjectLibrary.BusinessObjects.LobbyCollection"/> for more information on the underlying data structure.
        /// </summary>
        /// <returns>IList<Lobby></returns>
        public IList<Lobby> GetLobbies()
        {
            LobbyCollection lobbyCollection = Gateway.GetPublicLobbies();

            IList<Lobby> lobbyList = new List<Lobby>();

            if (lobbyCollection != null)
            {
                foreach (Lobby l in lobbyCollection)
                {
                    lobbyList.Add(l);
                }
            }

            return lobbyList;
        }

        /// <summary>
        /// Gets the registered engines.
        /// </summary>
        /// <returns>Returns a list of type Engine.</returns>
        public List<Engine> GetRegisteredEngines()
        {
            return RegisteredEngines;
        }

        /// <summary>
        /// Retrieves a conceptualized list of rooms retrieved from the database.
        /// Returns: an IList of Room objects. See <see cref="ObjectLibrary.BusinessObjects.RoomCollection"/> for more information on the underlying data structure.
        /// </summary>
        /// <param name="clubID">The club ID.</param>
        /// <returns>Returns an IList<Room>.</returns>
        public IList<Room> GetRooms(int clubID)
        {
            RoomCollection roomCollection = Gateway.GetRooms(clubID);

            IList<Room> roomList = new List<Room>();

            if (roomCollection != null)
            {
                foreach (Room r in roomCollection)
                {
                    roomList.Add(r);
                }
            }

            return roomList;
        }

        /// <summary>
        /// Retrieves a conceptualized list of TableViews that meet the prescribed attributes.
        /// Returns: an IList of TableView objects. See <see cref="ObjectLibrary.BusinessObjects.TableViewCollection"/> for more information on the underlying data structure.
        /// </summary>
        /// <param name="roomID">The room ID.</param>
        /// <param name="openTablesOnly">if set to <c>true</c> [open tables only].</param>
        /// <returns>Returns an IList<TableView>.</returns>
        public IList<TableView> GetTables(int roomID, bool openTablesOnly)
        {
            TableViewCollection tables = Gateway.GetTables(roomID, openTablesOnly);

            IList<TableView> tableList = new List<TableView>();

            if (tables != null)
            {
                foreach (TableView t in tables)
                {
                    tableList.Add(t);
                }
            }

            return tableList;
        }

        /// <summary>
        /// Incomings the messages.
        /// </summary>
        /// <param name="message">The message.</param>
        public void IncomingMessages(string message)
        {
        }

        /// <summary>
        /// Establishes the list of matches in progress.
        /// </summary>
        public void Init()
        {
            MatchesInProgress = new List<MatchManager>();
        }

        /// <summary>
        /// Verifies that the passed player name and password match a database entry and returns a Player object if the login succeeds.
        /// </summary>
        /// <param name="playerName">Name of the player.</param>
        /// <param name="password">The password.</param>
        /// <returns>Returns a Player object if the login succeeds.</returns>
        public Player Login(string playerName, string password)
        {
            Player playerFound = null;

            if (HasServer)
            {
                Server(playerName + " attempted to login.");
            }

            playerFound = Gateway.FindPlayer(playerName, password);

            if (HasServer)
            {
                if (playerFound != null)
                {
                    Server(playerName + " logged in successfully.");
                }
                else
                {
                    Server(playerName + " was not able to log in successfully.");
                }
            }

            return playerFound;
        }

        /// <summary>
        /// Creates a new player object and saves to the database.
        /// </summary>
        /// <param name="playerName">Name of the player.</param>
        /// <param name="password">The password.</param>
        /// <param name="emailAddress">The email address.</param>
        /// <returns>Returns a player object.</returns>
        public Player NewPlayer(string playerName, string password, string emailAddress)
        {
            return NewPlayer(playerName, password, emailAddress, false);
        }

        /// <summary>
        /// Creates a new player object, a human or an engine, and saves to the database.
        /// </summary>
        /// <param name="playerName">Name of the player.</param>
        /// <param name="password">The password.</param>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="createAsEngine">if set to <c>true</c> the player is an engine.</param>
        /// <returns>Returns a player object.</returns>
        public Player NewPlayer(string playerName, string password, string emailAddress, bool createAsEngine)
        {
            Player newPlayer = null;

            if (!(string.IsNullOrEmpty(playerName)) && (!(string.IsNullOrEmpty(password))))
            {
                newPlayer = new Player();
                newPlayer.Name = playerName;
                newPlayer.Password = password;
                newPlayer.EmailAddress = emailAddress;
                newPlayer.HumanPlayer = !createAsEngine;
                Gateway.InsertPlayer(newPlayer);
            }

            return newPlayer;
        }

        /// <summary>
        /// Creates a new room table and saves it to the database.
        /// </summary>
        /// <param name="newTable">The new table.</param>
        /// <returns>Returns a TableView object.</returns>
        public TableView NewTable(RoomTable newTable)
        {
            TableView tableCreated = null;

            if (newTable != null)
            {
                if ((Gateway.SaveRoomTable(newTable)) && (!newTable.IsNew))
                {
                    if (HasMatchesInProgress)
                    {
                        ChessMatch match = new ChessMatch();
                        match.TableID = newTable.RoomTableID;
                        match.CurrentPosition = PieceFactory.NewChessBoard();
                        MatchManager manager = new MatchManager(match);
                        MatchesInProgress.Add(manager);
                    }
                    tableCreated = Gateway.FindTable(newTable.RoomTableID);
                }
            }

            return tableCreated;
        }

        /// <summary>
        /// Registers an Engine for a Player.
        /// </summary>
        /// <param name="player">The player.</param>
        /// <returns>Returns an Engine object.</returns>
        public Engine RegisterEngine(Player player)
        {
            Engine engine = null;

            if ((player != null) && (player.EngineID > 0))
            {
                engine = Gateway.FindEngine(player.EngineID);
            }

            if ((HasRegisteredEngines) && (engine != null))
            {
                RegisteredEngines.Add(engine);
            }

            return engine;
        }

        /// <summary>
        /// Called when a piece is moved. A legal move gives the position after it, which becomes the
        /// current position of the table's match; any other move gives null.
        /// </summary>
        /// <param name="chessMatch">The chess match.</param>
        /// <param name="player">The player.</param>
        /// <param name="startPosition">The position before the move.</param>
        /// <param name="move">The move.</param>
        /// <returns>Returns the Position.</returns>
        public Position PieceMoved(ChessMatch chessMatch, Player player, Position startPosition, Move move)
        {
            Position newPosition = null;

            if (startPosition != null)
            {
                newPosition = new DorleNex.Shared.Util.MoveManager(startPosition).ApplyMove(move);
            }

            if ((newPosition != null) && (chessMatch != null))
            {
                MatchManager manager = FindMatchManager(chessMatch.TableID);
                if (manager != null)
                {
                    manager.Match.CurrentPosition = newPosition;
                }
            }

            return newPosition;
        }

        /// <summary>
        /// Saves the chess match to the database.
        /// </summary>
        /// <param name="chessMatch">The chess match.</param>
        /// <returns>Returns true if the chess match was saved.</returns>
        public bool SaveChessMatch(ChessMatch chessMatch)
        {
            return Gateway.SaveChessMatch(chessMatch);
        }

        /// <summary>
        /// Seats the player at table on the side asked for, or on the other side when that one is taken.
        /// </summary>
        /// <param name="playerID">The player ID.</param>
        /// <param name="tableID">The table ID.</param>
        /// <param name="side">The side asked for.</param>
        /// <param name="clubID">The club ID.</param>
        /// <param name="roomID">The room ID.</param>
        /// <returns>Returns a ChessMatch object.</returns>
        public ChessMatch SeatPlayerAtTable(int playerID, int tableID, SideEnum side, int clubID, int roomID)
        {
            ChessMatch chessMatch = SeatPlayerAtTable(playerID, tableID, side == SideEnum.White);

            if (chessMatch != null)
            {
                chessMatch.ClubID = clubID;
                chessMatch.RoomID = roomID;
            }

            return chessMatch;
        }

        /// <summary>
        /// Sends the player's name and password to the player's email address.
        /// </summary>
        /// <param name="playerName">Name of the player.</param>
        /// <returns>Returns true if the email was sent.</returns>
        public bool SendLoginInformation(string playerName)
        {
            bool emailSent = false;
            Player player = Gateway.FindPlayer(playerName);

            if ((player != null) && (player.HasEmailAddress))
            {
                string body = "Your login information<br/>Name: " + player.Name + "<br/>Password: " + player.Password;
                emailSent = EmailHelper.SendEmail(player.EmailAddress, body, "Your login information");
            }

            if (HasServer)
            {
                Server("Login information for " + playerName + (emailSent ? " was sent." : " was not sent."));
            }

            return emailSent;
        }

        /// <summary>
        /// Seats the player at table.
        /// </summary>
        /// <param name="playerID">The player ID.</param>
        /// <param name="tableID">The table ID.</param>
        /// <param name="white">if set to <c>true</c> [white].</param>
        /// <returns>Returns a ChessMatch object.</returns>
        public ChessMatch SeatPlayerAtTable(int playerID, int tableID, bool white)
        {
            ChessMatch chessMatch = null;
            Player player = Gateway.FindPlayer(playerID);
            TableView table = Gateway.FindTable(tableID);
            MatchManager mManager = FindOrCreateMatchManager(tableID, playerID, white);

            if ((mManager != null) && (mManager.HasMatch) && (player != null))
            {
                chessMatch = mManager.Match;
                chessMatch.Table = table;
                // a seat taken by another player leaves the other side to this one
                if ((chessMatch.WhitePlayerID > 0) && (chessMatch.WhitePlayerID != playerID))
                {
                    white = false;

                    if ((chessMatch.BlackPlayerID > 0) && (chessMatch.BlackPlayerID != playerID))
                    {
                        throw new Exception("Seat is not empty.");
                    }
                }
                else
                    if ((chessMatch.BlackPlayerID > 0) && (chessMatch.BlackPlayerID != playerID))
                    {
                        white = true;
                    }

                if (white)
                {
                    chessMatch.WhitePlayerID = playerID;
                    chessMatch.WhitePlayer = player;
                }
                else
                {
                    chessMatch.BlackPlayerID = playerID;
                    chessMatch.BlackPlayer = player;
                }
            }

            return chessMatch;
        }

        /// <summary>
        /// Seats the first player at table.
        /// </summary>
        /// <param name="playerID">The player ID.</param>
        /// <param name="tableID">The table ID.</param>
        /// <param name="white">if set to <c>true</c> [white].</param>
        /// <returns>Returns the chess match object.</returns>
        public ChessMatch SeatFirstPlayerAtTable(int playerID, int tableID, bool white)
        {
            ChessMatch chessMatch = null;
            RoomTable rTable = Gateway.FindRoomTable(tableID);

            if (rTable != null)
            {
                if (white)
                {
                    rTable.WhitePlayerID = playerID;
                }
                else
                {
                    rTable.BlackPlayerID = playerID;
                }

                bool updateWasSuccessful = Gateway.SaveRoomTable(rTable);
                if (updateWasSuccessful)
                {
                    chessMatch = new ChessMatch();
                    chessMatch.TimeControl = Gateway.FindTimeControl(rTable.TimeControlID);
                    chessMatch.TableID = tableID;
                    // a new match manager is kept in MatchesInProgress by FindOrCreateMatchManager
                    FindOrCreateMatchManager(chessMatch);
                }
            }

            return chessMatch;
        }

        /// <summary>
        /// Seats the second player at table.
        /// </summary>
        /// <param name="playerID">The player ID.</param>
        /// <param name="tableID">The table ID.</param>
        /// <param name="white">if set to <c>true</c> [white].</param>
        /// <returns>Returns the ChessMatch object.</returns>
        public ChessMatch SeatSecondPlayerAtTable(int playerID, int tableID, bool white)
        {
            ChessMatch chessMatch = null;
            RoomTable rTable = Gateway.FindRoomTable(tableID);

            if (rTable != null)
            {
                if (white)
                {
                    rTable.WhitePlayerID = playerID;
                }
                else
                {
                    rTable.BlackPlayerID = playerID;
                }

                bool updateWasSuccessful = Gateway.SaveRoomTable(rTable);
                if (updateWasSuccessful)
                {
                    chessMatch = new ChessMatch();
                    chessMatch.TimeControl = Gateway.FindTimeControl(rTable.TimeControlID);
                    chessMatch.TableID = tableID;
                    // a new match manager is kept in MatchesInProgress by FindOrCreateMatchManager
                    FindOrCreateMatchManager(chessMatch);
                }
            }

            return chessMatch;
        }

        #endregion Methods 

        #region Properties (9) 

        /// <summary>
        /// Gets the call back.
        /// </summary>
        /// <value>The call back.</value>
        public INotificationServiceCallBack CallBack
        {
            get
            {
                return OperationContext.Current.GetCallbackChannel<INotificationServiceCallBack>();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this object has matches in progress.
        /// </summary>
        /// <value>
        /// <c>true</c> if this object has matches in progress; otherwise, <c>false</c>.
        /// </value>
        public bool HasMatchesInProgress
        {
            get
            {
                return !(MatchesInProgress == null);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this object has registered clients.
        /// </summary>
        /// <value>
        /// <c>true</c> if this object has registered clients; otherwise, <c>false</c>.
        /// </value>
        public bool HasRegisteredClients
        {
            get
            {
                return !(RegisteredClients == null);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this object has registered engines.
        /// </summary>
        /// <value>
        /// <c>true</c> if this object has registered engines; otherwise, <c>false</c>.
        /// </value>
        public bool HasRegisteredEngines
        {
            get
            {
                return !(RegisteredEngines == null);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this object has server.
        /// </summary>
        /// <value><c>true</c> if this object has server; otherwise, <c>false</c>.</value>
        public bool HasServer
        {
            get
            {
                return !(Server == null);
            }
        }

        /// <summary>
        /// Gets or sets the matches in progress.
        /// </summary>
        /// <value>The matches in progress.</value>
        public List<MatchManager> MatchesInProgress
        {
            get { return matchesInProgress; }
            set { matchesInProgress = value; }
        }

        /// <summary>
        /// Gets or sets the registered clients.
        /// </summary>
        /// <value>The registered clients.</value>
        public List<RegisteredClient> RegisteredClients
        {
            get { return registeredClients; }
            set { registeredClients = value; }
        }

        /// <summary>
        /// Gets or sets the registered engines.
        /// </summary>
        /// <value>The registered engines.</value>
        public List<Engine> RegisteredEngines
        {
            get { return registeredEngines; }
            set { registeredEngines = value; }
        }

        /// <summary>
        /// Gets or sets the server.
        /// </summary>
        /// <value>The server.</value>
        public Shared.Delegates.ServerMessageCallBack Server
        {
            get { return server; }
            set { server = value; }
        }

        #endregion Properties 
    }
}
