using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DorleNex.Shared.Util;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using DorleNex.ClientApps.ChessClient.NotificationService;
using DorleNex.ClientApps.ChessClient.Util;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;


namespace DorleNex.ClientApps.ChessClient.Controls
{
    /// <summary>
    /// This control represents a Player for the White side
    /// </summary>
    public partial class PlayerSummaryControlWhite : UserControl
    {

        #region Private Variables
        /// <summary>
        /// Set and read only through the Callback property. PlayWhiteButton_Click does not use it.
        /// </summary>
        private NotificationServiceCallBack callback;
        /// <summary>
        /// PlayWhiteButton_Click declares its own local ChessManagerServerClient named client.
        /// Inside that method the local hides this field.
        /// </summary>
        private NotificationServiceClient client;
        #endregion

        #region Constructor

            /// <summary>
            /// Create a new instance of this object
            /// </summary>
            public PlayerSummaryControlWhite()
            {
                // Initialize the Component
                InitializeComponent();
            }

        #endregion

        #region Methods

            #region PlayWhiteButton_Click(object sender, EventArgs e)
            /// <summary>
            /// Event is fired when the PlayWhiteButton_Click Event occurs
            /// </summary>
            public void PlayWhiteButton_Click(object sender, EventArgs e)
            {
                // Seats the logged-in player as White using a new ChessManagerServerClient. The
                // request is sent only when TableID and PlayerID are both greater than zero. Both
                // read 0 unless this control sits in a TableSummaryControl's DockPanel inside a
                // ViewTablesWindow, so otherwise the click is silently ignored. Any exception,
                // including one from the service, ends in a message box with the error's text and
                // the window stays open. The service is closed after the call, or aborted when the
                // call fails.
                ChessManagerServerClient client = null;
                try
                {
                    // local
                    ChessMatch chessMatch = null;

                    // verify everything is valid
                    if (HasTableID && HasPlayerID)
                    {
                        // create the Service
                        client = new ChessManagerServerClient();
                        
                        // Create the request
                        SeatPlayerAtTableRequest request = new SeatPlayerAtTableRequest(PlayerID,
                                                                                        TableID,
                                                                                        SideEnum.White,
                                                                                        ClubID,
                                                                                        RoomID);

                        // call the service method
                        SeatPlayerAtTableResponse response = client.SeatPlayerAtTable(request);

                        // close the service
                        client.Close();

                        // verify the response is valid
                        if (response != null)
                        {
                            // Set the match containing the table where the player was seated
                            chessMatch = response.SeatPlayerAtTableResult;
                        }

                        // if this object is valid
                        if ((chessMatch != null) && (!chessMatch.HasError) && (chessMatch.HasTable) && (chessMatch.HasWhitePlayer))
                        {
                            // the player and side the server seated this player at
                            Player player = chessMatch.WhitePlayer;
                            SideEnum side = SideEnum.White;

                            // if the white side was taken, this player was seated as black
                            if (player.PlayerID != PlayerID)
                            {
                                // set the black player and side
                                player = chessMatch.BlackPlayer;
                                side = SideEnum.Black;
                            }

                            // Move to the newly created MainBoard window
                            MainBoard mainBoard = new MainBoard(chessMatch, chessMatch.Table, player, side);
                            // Success requires a reply with no error, a table and a white player.
                            // The board opens for the player who clicked, on the side the server
                            // gave: white, or black when white was taken. The board is shown first
                            // and this window is closed second, so some window stays open throughout.
                            mainBoard.Show();

                            // close this window
                            Window window = Window.GetWindow(this);

                            // if the window is valid
                            if (window != null)
                            {
                                // close this window
                                window.Close();
                            }
                        }
                        else
                        {
                            // show a message about why this table could not be joined.
                            MessageBoxHelper.ShowMessage("Sorry we were unable to sit you at table " + TableID.ToString(),
                                                        "DorleNex Chess Client");
                        }
                    }
                }
                catch (Exception error)
                {
                    // release the service after a failed call
                    if (client != null)
                    {
                        client.Abort();
                    }

                    // get the error text
                    string text = error.Message;

                    // show a messsage to the end-user
                    MessageBox.Show("An error occurred attempting to sit at this seat." + Environment.NewLine + text, "DorleNex Server Error");
                }
            }
            #endregion

            #region DisplayPlayer(Player player)
            /// <summary>
            /// This method displays the Player
            /// </summary>
            internal void DisplayPlayer(Player player)
            {
                // if the 'player' object exists
                if (player != null)
                {
                    // Hide the Play White Button
                    this.PlayWhiteButton.Visibility = Visibility.Hidden;

                     // Display the PlayerName
                    this.PlayerNameLabel.Content = player.Name;

                    // Display the Rating
                    this.RatingLabel.Content = player.Rating;

                    // Make the PlayerNameLabel Visible
                    this.PlayerNameLabel.Visibility = Visibility.Visible;

                    // Make the RatingLabel Visible
                    this.RatingLabel.Visibility = Visibility.Visible;
                }
                // Player is invalid
                else
                {
                    // Hide the PlayerNameLabel
                    this.PlayerNameLabel.Visibility = Visibility.Hidden;

                    // Hide the RatingLabel
                    this.RatingLabel.Visibility = Visibility.Hidden;

                    // Make the PlayWhiteButton Visible
                    this.PlayWhiteButton.Visibility = Visibility.Visible;
                }
            }
            #endregion
           
            #region DisplayPlayer(string playerName, int rating)
            /// <summary>
            /// This method displays the Player
            /// </summary>
            internal void DisplayPlayer(string playerName, int rating)
            {
                // if the 'playerName' exists
                if (TextHelper.Exists(playerName))
                {
                    // Hide the Play White Button
                    this.PlayWhiteButton.Visibility = Visibility.Hidden;

                     // Display the PlayerName
                    this.PlayerNameLabel.Content = playerName;

                    // Display the Rating
                    this.RatingLabel.Content = rating;

                    // Make the PlayerNameLabel Visible
                    this.PlayerNameLabel.Visibility = Visibility.Visible;

                    // Make the RatingLabel Visible
                    this.RatingLabel.Visibility = Visibility.Visible;
                }
                // Player is invalid
                else
                {
                    // Hide the PlayerNameLabel
                    this.PlayerNameLabel.Visibility = Visibility.Hidden;

                    // Hide the RatingLabel
                    this.RatingLabel.Visibility = Visibility.Hidden;

                    // Make the PlayWhiteButton Visible
                    this.PlayWhiteButton.Visibility = Visibility.Visible;
                }
            }
            #endregion

        #endregion

        #region Properties

            #region Callback
            /// <summary>
            /// This property returns the 'Callback' for this object.
            /// </summary>
            public NotificationServiceCallBack Callback
            {
                // This is a plain stored value. Assigning it opens or closes nothing.
                get
                {
                    // return value
                    return callback;
                }
                set
                {
                    // set value
                    callback = value;
                }
            }
            #endregion

            #region Client
            /// <summary>
            /// This property returns the 'Client' for this object.
            /// </summary>
            public NotificationServiceClient Client
            {
                // This is a plain stored value. It is separate from the ChessManagerServerClient
                // that the seat request creates for itself.
                get
                {
                    // return value
                    return client;
                }
                set
                {
                    // set value
                    client = value;
                }
            }
           #endregion
                        
            #region ClubID
            /// <summary>
            /// This property returns the ClubID for the Table
            /// </summary>
            public int ClubID
            {
                // Passed unchanged as the club in the seat request. It is 0 when no parent table
                // is found.
                get
                {
                    // initial value
                    int clubID = 0;

                    // if the table object exists
                    if (HasTable)
                    {
                        // Set the ClubID
                        clubID = this.Table.ClubID;
                    }

                    // return value
                    return clubID;
                }
            }
            #endregion

            #region HasCallback
            /// <summary>
            /// This property returns true if this object has a 'Callback'.
            /// </summary>
            public bool HasCallback
            {
                get
                {
                    // initial value
                    bool hasCallback = (this.Callback != null);
                    
                    // return value
                    return hasCallback;
                }
            }
            #endregion
            
            #region HasClient
            /// <summary>
            /// This property returns true if this object has a 'Client'.
            /// </summary>
            public bool HasClient
            {
                get
                {
                    // initial value
                    bool hasClient = (this.Client != null);
                    
                    // return value
                    return hasClient;
                }
            }
            #endregion

            #region HasLoggedInPlayer
            /// <summary>
            /// This property returns true if this object has a valid 'LoggedInPlayer'.
            /// </summary>
            public bool HasLoggedInPlayer
            {
                // True only while the control is hosted in a ViewTablesWindow that holds a player.
                // It is false before the control is placed in any window.
                get
                {
                    // initial value
                    bool hasLoggedInPlayer = (this.LoggedInPlayer != null);
                    
                    // return value
                    return hasLoggedInPlayer;
                }
            }
            #endregion
           
            #region HasParentTableSummaryControl
            /// <summary>
            /// This property returns true if this object has a 'ParentTableSummaryControl'.
            /// </summary>
            public bool HasParentTableSummaryControl
            {
                get
                {
                    // initial value
                    bool hasParentTableSummaryControl = (this.ParentTableSummaryControl != null);
                    
                    // return value
                    return hasParentTableSummaryControl;
                }
            }
            #endregion
            
            #region HasPlayerID
            /// <summary>
            /// This property returns true if the 'PlayerID' exists.
            /// </summary>
            public bool HasPlayerID
            {
                // A zero or negative id means no player, which stops the seat request.
                get
                {
                    // initial value
                    bool hasPlayerID = (this.PlayerID > 0);
                    
                    // return value
                    return hasPlayerID;
                }
            }
            #endregion
                  
            #region HasTable
            /// <summary>
            /// This property returns true if this object has a 'Table'.
            /// </summary>
            public bool HasTable
            {
                get
                {
                    // initial value
                    bool hasTable = (this.Table != null);
                    
                    // return value
                    return hasTable;
                }
            }
            #endregion
            
            #region HasTableID
            /// <summary>
            /// This property returns true if the 'TableID' exists.
            /// </summary>
            public bool HasTableID
            {
                // The seat request needs the table's RoomTableID to be above zero.
                get
                {
                    // initial value
                    bool hasTableID = (this.TableID > 0);
                    
                    // return value
                    return hasTableID;
                }
            }
            #endregion
            
            #region LoggedInPlayer
            /// <summary>
            /// This property returns the 'LoggedInPlayer' for this object.
            /// </summary>
            public Player LoggedInPlayer
            {
                // Window.GetWindow is evaluated on every read, so PlayerID and HasPlayerID repeat
                // the lookup. Any window type other than ViewTablesWindow yields null.
                get
                {
                    // initial value
                    Player player = null;

                    // Get the parent window which contains this control
                    ViewTablesWindow viewTablesWindow = Window.GetWindow(this) as ViewTablesWindow;

                    // If the window is not null
                    if (viewTablesWindow != null)
                    {
                        // Set the LoggedInPlayer
                        player = viewTablesWindow.LoggedInPlayer;
                    }

                    // return value
                    return player;
                }
            }
            #endregion

            #region ParentTableSummaryControl
            /// <summary>
            /// This property returns the 'ParentTableSummaryControl' for this object.
            /// </summary>
            public TableSummaryControl ParentTableSummaryControl
            {
                // Only the nesting TableSummaryControl, then DockPanel, then this control is
                // recognised. Wrapping this control in another panel makes Table null, so TableID,
                // ClubID and RoomID fall to 0 and the Play White click sends nothing.
                get
                {
                    // initial value
                    TableSummaryControl parentTableSummaryControl = null;

                    // Make sure the Parent of this control is a DockPanel
                    DockPanel dockPanel = this.Parent as DockPanel;

                    // if the Parent object exists
                    if (dockPanel != null)
                    {
                        // Set the ParentTableSummaryControl
                        parentTableSummaryControl = dockPanel.Parent as TableSummaryControl;
                    }
                    
                    // return value
                    return parentTableSummaryControl;
                }
            }
            #endregion
            
            #region PlayerID
            /// <summary>
            /// This property returns the PlayerID for the logged in user
            /// </summary>
            public int PlayerID
            {
                // Returns 0 without a logged-in player. HasPlayerID treats 0 as missing.
                get
                {
                    // initial value
                    int playerID = 0;

                    // If the LoggedInPlayer exists
                    if (HasLoggedInPlayer)
                    {
                        // Set the PlayerID
                        playerID = this.LoggedInPlayer.PlayerID;
                    }

                    // return value
                    return playerID;
                }
            }
            #endregion
            
            #region RoomID
            /// <summary>
            /// This property returns the RoomID for the Table
            /// </summary>
            public int RoomID
            {
                // Passed unchanged as the room in the seat request. It is 0 when no parent table
                // is found.
                get
                {
                    // initial value
                    int roomID = 0;

                    // if the table object exists
                    if (HasTable)
                    {
                        // Set the RoomID
                        roomID = this.Table.RoomID;
                    }

                    // return value
                    return roomID;
                }
            }
            #endregion

            #region Table
            /// <summary>
            /// This property returns the 'Table' for this object.
            /// </summary>
            public TableView Table
            {
                // Fetched from the parent on every access. The seat request uses the table the
                // parent holds at the moment of the click.
                get
                {
                    // initial value
                    TableView table = null;

                    // if the ParentTableSummaryControl object exists
                    if (HasParentTableSummaryControl)
                    {
                        // Set the table
                        table = this.ParentTableSummaryControl.Table;
                    }
                    
                    // return value
                    return table;
                }
            }
            #endregion
            
            #region TableID
            /// <summary>
            /// This property returns the TableID for the Table
            /// </summary>
            public int TableID
            {
                // The table's RoomTableID is the value sent as the table in the seat request.
                get
                {
                    // initial value
                    int tableID = 0;

                    // if the table object exists
                    if (HasTable)
                    {
                        // Set the TableID
                        tableID = this.Table.RoomTableID;
                    }

                    // return value
                    return tableID;
                }
            }
            #endregion

        #endregion
    
    }
}
