/*
 * Runs a lobby window that drills down from lobbies to clubs, rooms and tables, all fetched from
 * the chess manager service, and then opens a MainBoard for the chosen table. The constructor logs
 * in with credentials from the app settings, and it loads lobbies only if a player came back. Each
 * list box selection looks up the clicked item's text in the matching cached list, stores the
 * match as the selection, and fetches the next level. The Display method for that level then
 * rebuilds its list box. Every service call uses a fresh client, which is closed on success or
 * aborted and rethrown on failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using DorleNex.ClientApps.ChessClient.Objects;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.ClientApps.ChessClient
{
	public partial class LobbyView
	{
		/// <summary>
		/// Init must run after InitializeComponent because it fills LobbyListBox and sets Title;
		/// any service exception escapes the constructor.
		/// </summary>
		public LobbyView()
		{
			InitializeComponent();
			this.WindowState = System.Windows.WindowState.Maximized;
			Init();
		}

		/// <summary>
		/// These lists hold the latest service results; the Display methods draw from them and the
		/// Find methods search them, so both must see the same data.
		/// </summary>
		private IList<Lobby> lobbies;
		private IList<Club> clubs;
		private IList<Room> rooms;
		private IList<TableView> openTables;

		private Lobby selectedLobby;
		private Club selectedClub;
		private Room selectedRoom;
		private TableView selectedTable;
		private Player loggedInPlayer;

		public IList<Lobby> Lobbies { get { return lobbies; } set { lobbies = value; } }
		public IList<Club> Clubs { get { return clubs; } set { clubs = value; } }
		public IList<Room> Rooms { get { return rooms; } set { rooms = value; } }
		public IList<TableView> OpenTables { get { return openTables; } set { openTables = value; } }

		public Lobby SelectedLobby { get { return selectedLobby; } set { selectedLobby = value; } }
		public Club SelectedClub { get { return selectedClub; } set { selectedClub = value; } }
		public Room SelectedRoom { get { return selectedRoom; } set { selectedRoom = value; } }
		public TableView SelectedTable { get { return selectedTable; } set { selectedTable = value; } }
		public Player LoggedInPlayer { get { return loggedInPlayer; } set { loggedInPlayer = value; } }

		/// <summary>
		/// Gates Init, seating and TakeSeatButton_Click; nothing service-related happens without a
		/// logged-in player.
		/// </summary>
		public bool HasLoggedInPlayer { get { return (LoggedInPlayer != null); } }
		public bool HasSelectedTable { get { return (SelectedTable != null); } }
		/// <summary>
		/// Items are built by DisplayClubs with the club name as Content, so the name is the lookup
		/// key; duplicate names resolve to the first club. Only this handler reports a failed
		/// lookup.
		/// </summary>
		private void ClubListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (ClubListBox.SelectedItem != null)
			{
				var listBoxItem = ClubListBox.SelectedItem as System.Windows.Controls.ListBoxItem;
				if (listBoxItem != null)
				{
					string clubName = listBoxItem.Content.ToString();
					SelectedClub = FindClub(clubName);
					if (SelectedClub != null)
					{
						this.GetRooms(SelectedClub.ClubID);
					}
					else
					{
						System.Windows.MessageBox.Show("Club Not Found: " + clubName);
					}
				}
			}
		}

		/// <summary>
		/// Picking a lobby reloads the clubs; RoomListBox and TableListBox keep their old contents
		/// until a club or room is chosen.
		/// </summary>
		private void LobbyListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (LobbyListBox.SelectedItem != null)
			{
				var listBoxItem = LobbyListBox.SelectedItem as System.Windows.Controls.ListBoxItem;
				if (listBoxItem != null)
				{
					string lobbyName = listBoxItem.Content.ToString();
					SelectedLobby = FindLobby(lobbyName);
					if (SelectedLobby != null)
					{
						GetClubs(SelectedLobby.LobbyID);
					}
				}
			}
		}

		/// <summary>
		/// Picking a room updates RoomLabel and replaces the table list with that room's tables.
		/// </summary>
		private void RoomListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (RoomListBox.SelectedItem != null)
			{
				var listBoxItem = RoomListBox.SelectedItem as System.Windows.Controls.ListBoxItem;
				if (listBoxItem != null)
				{
					string roomName = listBoxItem.Content.ToString();
					SelectedRoom = FindRoom(roomName);
					if (SelectedRoom != null)
					{
						RoomLabel.Content = "Room: " + SelectedRoom.RoomName;
						GetTables(SelectedRoom.RoomID);
					}
				}
			}
		}

		/// <summary>
		/// Handler for the Sit White and Sit Black buttons built in DisplayTables; each button's
		/// Tag carries the table and the side. The local table view is filled with the player's
		/// details first, then the server is told, then the board opens on that same object.
		/// </summary>
		public void SitAtTableButton_Click(object sender, System.EventArgs e)
		{
			bool sitWhite = false;
			if (HasLoggedInPlayer)
			{
				var button = sender as System.Windows.Controls.Button;
				if (button != null)
				{
					var tableInvitation = button.Tag as TableInvitation;
					if (tableInvitation != null)
					{
						int roomTableID = tableInvitation.Table.RoomTableID;
						var table = tableInvitation.Table;
						var side = tableInvitation.SideToPlay;
						// WhiteOnTop is set false when sitting White and true when sitting Black,
						// so the sitting player's side is never the one on top. If SideToPlay
						// matches neither case, the table is left as is and sitWhite stays false,
						// so the request names Black.
						switch (side)
						{
							case SideEnum.White:
								sitWhite = true;
								table.WhitePlayerID = LoggedInPlayer.PlayerID;
								table.WhitePlayerName = LoggedInPlayer.Name;
								table.WhitePlayerOnline = true;
								table.WhiteOnTop = false;
								table.WhiteRating = LoggedInPlayer.Rating;
								break;
							case SideEnum.Black:
								sitWhite = false;
								table.BlackPlayerID = LoggedInPlayer.PlayerID;
								table.BlackPlayerName = LoggedInPlayer.Name;
								table.BlackPlayerOnline = true;
								table.WhiteOnTop = true;
								table.BlackRating = LoggedInPlayer.Rating;
								break;
						}
						var channel = new ChessManagerServerClient();
						try
						{
							// If this call throws, the exception propagates and no board opens,
							// though the local table fields are already changed.
							channel.SeatPlayerAtTable(new SeatPlayerAtTableRequest(LoggedInPlayer.PlayerID, roomTableID, sitWhite ? SideEnum.White : SideEnum.Black, table.ClubID, table.RoomID));
							channel.Close();
						}
						catch
						{
							// release the channel after a failed call
							channel.Abort();
							throw;
						}

						var window = new MainBoard(LoggedInPlayer);
						window.Setup(table);
						window.Show();
					}
				}
			}
		}

		/// <summary>
		/// Only each table's header row has Content equal to the name plus time controls. The
		/// rating row and the seat rows don't match, so FindOpenTable returns null, SelectedTable
		/// becomes null, and TableLabel keeps its old text.
		/// </summary>
		private void TableListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (TableListBox.SelectedItem != null)
			{
				var listBoxItem = TableListBox.SelectedItem as System.Windows.Controls.ListBoxItem;
				if (listBoxItem != null)
				{
					string openTableName = listBoxItem.Content.ToString();
					SelectedTable = FindOpenTable(openTableName);
					if (SelectedTable != null)
					{
						TableLabel.Content = "Table: " + SelectedTable.TableName;
					}
				}
			}
		}

		/// <summary>
		/// Opens a board without telling the server. The table comes from the selected item's Tag,
		/// which only header rows carry, so any other row, or no selection, opens a board with no
		/// Setup call.
		/// </summary>
		private void TakeSeatButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			if (HasLoggedInPlayer)
			{
				var boardWindow = new MainBoard(LoggedInPlayer);
				var listBoxItem = TableListBox.SelectedItem as System.Windows.Controls.ListBoxItem;
				if (listBoxItem != null)
				{
					SelectedTable = listBoxItem.Tag as TableView;
				}
				else
				{
					SelectedTable = null;
				}
				if (HasSelectedTable)
				{
					boardWindow.Setup(SelectedTable);
				}
				boardWindow.Show();
			}
		}

		/// <summary>
		/// Missing UserName or Password keys come back as null and are sent as they are. A null
		/// LoginResult leaves HasLoggedInPlayer false and the Title unchanged.
		/// </summary>
		public void AutoLogin()
		{
			string userName = ConfigurationManager.AppSettings["UserName"];
			string password = ConfigurationManager.AppSettings["Password"];

			var channel = new ChessManagerServerClient();
			try
			{
				LoggedInPlayer = channel.Login(new LoginRequest(userName, password)).LoginResult;
			}
			catch
			{
				// release the channel after a failed call
				channel.Abort();
				throw;
			}
			if (HasLoggedInPlayer)
			{
				this.Title = "Welcome to DorleNex " + LoggedInPlayer.Name;
			}
			channel.Close();
		}

		/// <summary>
		/// Clears and rebuilds the club rows; each row's text is the club name that
		/// ClubListBox_SelectionChanged matches against Clubs.
		/// </summary>
		private void DisplayClubs()
		{
			ClubListBox.Items.Clear();
			foreach (var club in Clubs)
			{
				var clubItem = new System.Windows.Controls.ListBoxItem();
				clubItem.Background = System.Windows.Media.Brushes.Gainsboro;
				clubItem.Content = club.ClubName;
				ClubListBox.Items.Add(clubItem);
			}
		}

		/// <summary>
		/// Unlike the other Display methods it never clears the list first; Init is its only
		/// caller.
		/// </summary>
		private void DisplayLobbies()
		{
			if (Lobbies != null)
			{
				foreach (var lobby in Lobbies)
				{
					var lobbyItem = new System.Windows.Controls.ListBoxItem();
					lobbyItem.Background = System.Windows.Media.Brushes.Gainsboro;
					lobbyItem.Content = lobby.Name;
					LobbyListBox.Items.Add(lobbyItem);
				}
			}
		}
		
		private void DisplayRooms()
		{
			RoomListBox.Items.Clear();
			if (Rooms != null)
			{
				foreach (var room in Rooms)
				{
					var roomItem = new System.Windows.Controls.ListBoxItem();
					roomItem.Background = System.Windows.Media.Brushes.Gainsboro;
					roomItem.Content = room.RoomName;
					RoomListBox.Items.Add(roomItem);
				}
			}
		}

		/// <summary>
		/// Adds four rows per table: a header row tagged with the TableView, a rating row, a White
		/// row and a Black row. Example: name "Blitz", TimeControls "5/0", MinRating 1200,
		/// MaxRating 0 gives "Blitz ( 5/0 )" and "Ratings Allowed: 1200 - 0"; with both ratings 0
		/// the second row reads "Open".
		/// </summary>
		private void DisplayTables()
		{
			TableListBox.Items.Clear();
			if (OpenTables != null)
			{
				foreach (var tableView in OpenTables)
				{
					var tableItem = new System.Windows.Controls.ListBoxItem();
					tableItem.Background = System.Windows.Media.Brushes.Gainsboro;
					// This text must match the string FindOpenTable builds, and Tag is what
					// TakeSeatButton_Click reads.
					tableItem.Content = tableView.TableName + " ( " + tableView.TimeControls + " )";
					tableItem.Tag = tableView;
					TableListBox.Items.Add(tableItem);

					var tableOpen = new System.Windows.Controls.ListBoxItem();
					if (tableView.MinRating > 0 || tableView.MaxRating > 0)
					{
						tableOpen.Content = "Ratings Allowed: " + tableView.MinRating + " - " + tableView.MaxRating;
					}
					else
					{
						tableOpen.Content = "Open";
					}
					tableOpen.Background = System.Windows.Media.Brushes.Gainsboro;
					tableOpen.Foreground = System.Windows.Media.Brushes.Red;
					TableListBox.Items.Add(tableOpen);

					var tableWhite = new System.Windows.Controls.ListBoxItem();
					tableWhite.Height = 28;

					// A positive player ID counts as a taken seat and shows a label; otherwise a
					// Sit button is shown and the row grows from 28 to 36 to fit it.
					if (tableView.WhitePlayerID > 0)
					{
						var whitePlayer = new System.Windows.Controls.Label();
						whitePlayer.Content = "White Player: " + tableView.WhitePlayerName + " " + tableView.WhiteRating;
						whitePlayer.Margin = new System.Windows.Thickness(4, 2, 0, 0);
						tableWhite.Content = whitePlayer;
					}
					else
					{
						tableWhite.Height = 36;
						var sitWhiteButton = new System.Windows.Controls.Button();
						sitWhiteButton.Tag = new TableInvitation(tableView, SideEnum.White);
						sitWhiteButton.Click += new System.Windows.RoutedEventHandler(SitAtTableButton_Click);
						sitWhiteButton.Content = "Sit White";
						sitWhiteButton.Width = 80;
						sitWhiteButton.Margin = new System.Windows.Thickness(4, 1, 0, 0);
						sitWhiteButton.Height = 22;
						sitWhiteButton.VerticalAlignment = System.Windows.VerticalAlignment.Top;
						tableWhite.Content = sitWhiteButton;
					}
					TableListBox.Items.Add(tableWhite);

					var tableBlack = new System.Windows.Controls.ListBoxItem();
					tableBlack.Height = 28;
					if (tableView.BlackPlayerID > 0)
					{
						var blackPlayer = new System.Windows.Controls.Label();
						blackPlayer.Content = "Black Player: " + tableView.BlackPlayerName + " " + tableView.BlackRating;
						blackPlayer.Margin = new System.Windows.Thickness(4, 0, 0, 2);
						tableBlack.Content = blackPlayer;
					}
					else
					{
						var sitBlackButton = new System.Windows.Controls.Button();
						sitBlackButton.Tag = new TableInvitation(tableView, SideEnum.Black);
						sitBlackButton.Click += new System.Windows.RoutedEventHandler(SitAtTableButton_Click);
						tableBlack.Height = 36;
						sitBlackButton.Content = "Sit Black";
						sitBlackButton.VerticalAlignment = System.Windows.VerticalAlignment.Top;
						sitBlackButton.Width = 80;
						sitBlackButton.Margin = new System.Windows.Thickness(4, 0, 0, 2);
						sitBlackButton.Height = 22;
						tableBlack.Content = sitBlackButton;
					}
					TableListBox.Items.Add(tableBlack);
				}
			}
		}

		/// <summary>
		/// Linear search with case-sensitive ordinal string equality; returns the first match, or
		/// null when nothing matches or Clubs is null.
		/// </summary>
		private Club FindClub(string clubName)
		{
			Club club = null;
			if (Clubs != null)
			{
				foreach (var item in Clubs)
				{
					if (item.ClubName == clubName)
					{
						club = item;
						break;
					}
				}
			}
			return club;
		}
		
		private Lobby FindLobby(string lobbyName)
		{
			Lobby lobby = null;
			if (Lobbies != null)
			{
				foreach (var item in Lobbies)
				{
					if (item.Name == lobbyName)
					{
						lobby = item;
						break;
					}
				}
			}
			return lobby;
		}

		private Room FindRoom(string roomName)
		{
			Room room = null;
			if (Rooms != null)
			{
				foreach (var item in Rooms)
				{
					if (item.RoomName == roomName)
					{
						room = item;
						break;
					}
				}
			}
			return room;
		}

		/// <summary>
		/// Rebuilds each table's header text to match a selected row. Example: "Blitz ( 5/0 )"
		/// matches the table named "Blitz" with TimeControls "5/0".
		/// </summary>
		private TableView FindOpenTable(string openTableName)
		{
			TableView openTable = null;
			if (OpenTables != null)
			{
				foreach (var item in OpenTables)
				{
					if (item.TableName + " ( " + item.TimeControls + " )" == openTableName)
					{
						openTable = item;
						break;
					}
				}
			}
			return openTable;
		}

		/// <summary>
		/// Unlike GetRooms and GetTables it doesn't check the ID. DisplayClubs runs inside the try,
		/// so a display error also aborts the channel.
		/// </summary>
		private void GetClubs(int lobbyID)
		{
			var channel = new ChessManagerServerClient();
			try
			{
				Clubs = channel.GetClubs(new GetClubsRequest(lobbyID)).GetClubsResult;
				DisplayClubs();
				channel.Close();
			}
			catch
			{
				// release the channel after a failed call
				channel.Abort();
				throw;
			}
		}

		private void GetRooms(int clubID)
		{
			// An ID of 0 or less skips the call and leaves Rooms and RoomListBox unchanged.
			if (clubID > 0)
			{
				var channel = new ChessManagerServerClient();
				try
				{
					Rooms = channel.GetRooms(new GetRoomsRequest(clubID)).GetRoomsResult;
					DisplayRooms();
					channel.Close();
				}
				catch
				{
					// release the channel after a failed call
					channel.Abort();
					throw;
				}
			}
		}
		private void GetTables(int roomID)
		{
			// An ID of 0 or less skips the call, leaving OpenTables and TableListBox as they were.
			if (roomID > 0)
			{
				var channel = new ChessManagerServerClient();
				try
				{
					OpenTables = channel.GetTables(new GetTablesRequest(roomID, false)).GetTablesResult;
					DisplayTables();
					channel.Close();
				}
				catch
				{
					// release the channel after a failed call
					channel.Abort();
					throw;
				}
			}
		}

		/// <summary>
		/// Login comes first; lobbies are fetched only when AutoLogin produced a player, so a
		/// failed login leaves the window empty.
		/// </summary>
		private void Init()
		{
			AutoLogin();
			if (HasLoggedInPlayer)
			{
				var channel = new ChessManagerServerClient();
				try
				{
					Lobbies = channel.GetLobbies(new GetLobbiesRequest()).GetLobbiesResult;
					DisplayLobbies();
					channel.Close();
				}
				catch
				{
					// release the channel after a failed call
					channel.Abort();
					throw;
				}
			}
		}
	}
}
