/*
 * Gives callers static lookup, listing and save methods for the chess objects: players, engines,
 * matches, time controls, lobbies, clubs, rooms and tables. Each method creates its own
 * ApplicationController and builds a blank business object with only its identifying or filtering
 * field set. It passes that object to the matching controller under ControllerManager, calling
 * Find, FetchAll or Save. The static methods share no state. The instance AppController, set by
 * the constructor through Init, is never read by any of them.
 */
using System;
using ApplicationLogicComponent.Controllers;
using ObjectLibrary.BusinessObjects;

namespace DataGateway
{
	public class Gateway
	{
		/// <summary>
		/// Filled only through Init or the AppController property; no static method in this class
		/// uses it.
		/// </summary>
		private ApplicationController appController;

		// Constructor part
		public Gateway()
		{
			this.Init();
		}

		// Public static methods part
		public static Engine FindEngine(int engineID)
		{
			Engine _engine = null;
			// The key is a blank Engine whose identity is set to engineID and passed to Find as
			// the search criterion; the same pattern is used for players, matches and time
			// controls.
			Engine _key = new Engine();

			_key.UpdateIdentity(engineID);

			ApplicationController appController = new ApplicationController();

			_engine = appController.ControllerManager.EngineController.Find(_key);

			return _engine;
		}

		public static Player FindPlayer(int playerID)
		{
			Player _player = null;
			Player _key = new Player();

			_key.UpdateIdentity(playerID);

			ApplicationController appController = new ApplicationController();

			_player = appController.ControllerManager.PlayerController.Find(_key);

			return _player;
		}

		public static ChessMatch FindChessMatch(int chessMatchID)
		{
			ChessMatch _chessMatch = null;
			ChessMatch _key = new ChessMatch();

			_key.UpdateIdentity(chessMatchID);

			ApplicationController appController = new ApplicationController();

			_chessMatch = appController.ControllerManager.ChessMatchController.Find(_key);

			return _chessMatch;
		}

		/// <summary>
		/// Only Name is set on the new Player, so it acts as the search key; the variable is then
		/// overwritten with whatever Find returns.
		/// </summary>
		public static Player FindPlayer(string playerName)
		{
			Player _player = new Player();
			_player.Name = playerName;

			ApplicationController appController = new ApplicationController();

			_player = appController.ControllerManager.PlayerController.Find(_player);

			return _player;
		}

		/// <summary>
		/// Returns null when no player has that name or the stored Password differs from the given
		/// one, compared ordinally and case-sensitively, so "abc" against "ABC" yields null.
		/// </summary>
		public static Player FindPlayer(string playerName, string password)
		{
			Player _player = FindPlayer(playerName);
			if (_player != null)
			{
				if (_player.Password != password)
				{
					_player = null;
				}
			}

			return _player;
		}

		public static RoomTable FindRoomTable(int tableID)
		{
			RoomTable _roomTable = null;

			// An ID of zero or below skips the lookup and returns null without creating a
			// controller.
			if (tableID > 0)
			{
				ApplicationController appController = new ApplicationController();

				RoomTable _key = new RoomTable();
				_key.UpdateIdentity(tableID);

				_roomTable = appController.ControllerManager.RoomTableController.Find(_key);
			}

			return _roomTable;
		}

		public static TableView FindTable(string tableName)
		{
			TableView _tableView = null;

			// A null or empty name returns null without a lookup.
			if (!String.IsNullOrEmpty(tableName))
			{
				ApplicationController appController = new ApplicationController();

				TableView _key = new TableView();
				_key.TableName = tableName;

				_tableView = appController.ControllerManager.TableViewController.Find(_key);
			}

			return _tableView;
		}

		public static TableView FindTable(int roomTableID)
		{
			TableView _tableView = null;

			// Same lookup as by name, but the key holds RoomTableID instead; an ID of zero or
			// below returns null.
			if (roomTableID > 0)
			{
				ApplicationController appController = new ApplicationController();

				TableView _key = new TableView();
				_key.RoomTableID = roomTableID;

				_tableView = appController.ControllerManager.TableViewController.Find(_key);
			}
			
			return _tableView;
		}

		public static TimeControl FindTimeControl(int timeControlID)
		{
			TimeControl _timeControl = new TimeControl();

			_timeControl.UpdateIdentity(timeControlID);

			ApplicationController appController = new ApplicationController();

			_timeControl = appController.ControllerManager.TimeControlController.Find(_timeControl);

			return _timeControl;
		}

		public static ClubCollection GetClubs(int lobbyID)
		{
			// The empty collection created here is replaced by FetchAll's result, so the caller
			// gets exactly what FetchAll returns.
			ClubCollection _clubColl = new ClubCollection();

			ApplicationController appController = new ApplicationController();

			Club _club = new Club();
			_club.LobbyID = lobbyID;
			_clubColl = appController.ControllerManager.ClubController.FetchAll(_club);

			return _clubColl;
		}

		public static TableViewCollection GetTables(int roomID, bool openTablesOnly)
		{
			// Unlike the other list methods, this returns null rather than an empty collection
			// when roomID is zero or below.
			TableViewCollection _tableViewColl = null;

			if (roomID > 0)
			{
				TableView _key = new TableView();
				_key.RoomID = roomID;
				// OpenTablesOnly is only ever set to true here, so when the flag is false the key
				// keeps its default value.
				if (openTablesOnly)
				{
					_key.OpenTablesOnly = true;
				}

				ApplicationController appController = new ApplicationController();
				_tableViewColl = appController.ControllerManager.TableViewController.FetchAll(_key);
			}

			return _tableViewColl;
		}
	
		public static LobbyCollection GetPublicLobbies()
		{
			LobbyCollection _lobbyColl = new LobbyCollection();

			ApplicationController appController = new ApplicationController();
			// A null filter is passed to fetch every lobby, and private ones are removed here in
			// memory. The result is never null: it is empty when FetchAll returns null or every
			// lobby is private.
			LobbyCollection _unfilteredLobbyColl = appController.ControllerManager.LobbyController.FetchAll(null);

			if (_unfilteredLobbyColl != null)
			{
				foreach (Lobby _lobby in _unfilteredLobbyColl)
				{
					if (!_lobby.IsPrivate)
					{
						_lobbyColl.Add(_lobby);
					}
				}
			}

			return _lobbyColl;
		}

		public static RoomCollection GetRooms(int clubID)
		{
			RoomCollection _roomColl = new RoomCollection();

			ApplicationController appController = new ApplicationController();

			Room _room = new Room();
			_room.ClubID = clubID;
			_roomColl = appController.ControllerManager.RoomController.FetchAll(_room);

			return _roomColl;
		}

		public static RoomTableCollection GetRoomTables(int roomID)
		{
			RoomTableCollection _roomTableColl = new RoomTableCollection();

			ApplicationController appController = new ApplicationController();

			RoomTable _roomTable = new RoomTable();
			_roomTable.RoomID = roomID;
			_roomTableColl = appController.ControllerManager.RoomTableController.FetchAll(_roomTable);

			return _roomTableColl;
		}

		// Private methods ...
		private void Init()
		{
			this.AppController = new ApplicationController();
		}

		public static int InsertPlayer(Player player)
		{
			int playerID = 0;

			if (player != null)
			{
				ApplicationController appController = new ApplicationController();
				// Save takes the player by ref, so PlayerID is read afterwards to reflect any
				// change Save made; a null player returns 0.
				appController.ControllerManager.PlayerController.Save(ref player);

				playerID = player.PlayerID;
			}

			return playerID;
		}

		public static bool SaveChessMatch(ChessMatch chessMatch)
		{
			bool isSaved = false;

			if (chessMatch != null)
			{
				ApplicationController appController = new ApplicationController();
				// False for a null match; otherwise Save's own result is returned.
				isSaved = appController.ControllerManager.ChessMatchController.Save(ref chessMatch);
			}

			return isSaved;
		}

		public static bool SaveRoomTable(RoomTable roomTable)
		{
			bool isSaved = false;

			if (roomTable != null)
			{
				ApplicationController appController = new ApplicationController();
				isSaved = appController.ControllerManager.RoomTableController.Save(ref roomTable);
			}

			return isSaved;
		}

		// Public properties part
		public ApplicationController AppController
		{
			get { return appController; }
			set { appController = value; }
		}
	}
}
