using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Input;
using LorriFen.WPF.Controls;
using DorleNex.ClientApps.ChessClient.NotificationService;
using DorleNex.ClientApps.ChessClient.Objects;
using DorleNex.ClientApps.ChessClient.Util;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Util;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using PieceBaseClass = DorleNex.ClientApps.ChessClient.Objects.PieceBaseClass;

namespace DorleNex.ClientApps.ChessClient
{
    /// <summary>
    /// The MainBoard class</summary>
    public partial class MainBoard : Window
    {
        #region Private Variables
        /// <summary>
        /// True from the start of a drag in Image_MouseMove until Drop, a MouseMove without the
        /// left button, or a feedback call without a drag.
        /// </summary>
        private bool dragging;
        private bool isMouseDown;
        /// <summary>
        /// The piece a drag last started on; Drop and Piece_QueryContinueDrag act on it.
        /// </summary>
        private PieceBaseClass draggedPiece;
        /// <summary>
        /// Board orientation. DrawHeaders, DrawPieces and DisplayPlayer all read it, and FlipBoard
        /// toggles it and redraws both.
        /// </summary>
        private bool whiteAtTop;
        private TableView currentTable;
        private Player currentPlayer;
        private NotificationServiceCallBack callback;
        private NotificationServiceClient client;
        /// <summary>
        /// Holds both players. DisplayPlayer and ChangeSides write into it and DrawHeaders reads it
        /// back on every flip, so it decides what the headers show.
        /// </summary>
        private ChessMatch chessMatch;
        private SideEnum playingSide;
        private DispatcherTimer incomingMessagesTimer;
        private Player opponent;
        /// <summary>
        /// 0 until a seat notice arrives; HasOpposingPlayerID treats 0 as none.
        /// </summary>
        private int opposingPlayerID;
        private SideEnum opposingSide;
        /// <summary>
        /// Buffer between AddIncomingMessage, which the callback calls, and the timer tick, which
        /// takes one message at a time.
        /// </summary>
        private InboundReceiver receiver;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of a MainBoard object.
        /// </summary>
        public MainBoard()
        {
            // construct the component
            InitializeComponent();

            // Initialize
            Init();

            // Create the headers
            DrawHeaders();
            
            // Create the pieces
            DrawPieces();
        }


        /// <summary>
        /// Creates a new instance of a MainBoard object for a player who has no match yet.
        /// </summary>
        /// <param name="player">An instance of a Player object.</param>
        public MainBoard(Player player) : this()
        {
            // Set the player
            this.CurrentPlayer = player;
        }


        /// <summary>
        /// Creates a new instance of a MainBoard object.
        /// </summary>
        /// <param name="chessMatch">An instance of a ChessMatch object.</param>
        /// <param name="table">An instance of a TableView object.</param>
        /// <param name="player">An instance of a Player object.</param>
        /// <param name="playingSide">The playing side.</param>
        public MainBoard(ChessMatch chessMatch, TableView table, Player player, SideEnum playingSide)
        {
            // construct the component
            InitializeComponent();

            // If all parameters have been passed in
            if ((chessMatch != null) && (table != null) && (player != null))
            {
                // Set the values            
                this.CurrentTable = table;
                // These must be assigned before Init. Init starts the timer and subscribes only
                // when player, table and match are all set.
                this.CurrentPlayer = player;
                this.ChessMatch = chessMatch;
                this.PlayingSide = playingSide;

                // Initialize
                Init();

                // Create the headers
                DrawHeaders();

                // Create the pieces
                DrawPieces();

                // display the white and black player
                DisplayPlayer(chessMatch.WhitePlayer, SideEnum.White);
                // When seated as black, DisplayPlayer flips the board on the call for the black
                // side. After these two calls white is at the top and the local player's pieces
                // are at the bottom. The flip happens whether or not BlackPlayer is null.
                DisplayPlayer(chessMatch.BlackPlayer, SideEnum.Black);

                // Display the PlayerView properties
                DisplayGameTitle(chessMatch);

                // Display the game details
                DisplayGameDescription(chessMatch);
            }
            else
            {
                // Show the error message
                MessageBoxHelper.ShowMessage("All parameters are required.", "Initialization Failed.");
            }// end if
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// This event occurs when the object is DragOvered
        /// </summary>
        protected void BoardSquare_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            // Get the ChessBoardSquare object
            ChessBoardSquare square = sender as ChessBoardSquare;

            // verify the ChessBoardSquare is valid
            if (square != null)
            {
                // If this is a dark square
                if (square.DarkSquare)
                {
                    // highlight
                    square.Background = new SolidColorBrush(Colors.LightGoldenrodYellow);
                }                
            }// end if square
        }


        /// <summary>
        /// This method returns the BoardSquare_DragEnter
        /// </summary>
        private void BoardSquare_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // Get the ChessBoardSquare object
            ChessBoardSquare square = sender as ChessBoardSquare;
            
            // verify the ChessBoardSquare is valid
            if (square != null)
            {
                // highlight
                square.Background = new SolidColorBrush(Colors.LightGoldenrodYellow);
            }// end if square

            // Move is the only effect Image_MouseMove offers to DoDragDrop. DragEnter highlights
            // any square, while DragOver repaints only dark ones; DragLeave and Drop call
            // ResetColor.
            e.Effects = DragDropEffects.Move;
        }


        /// <summary>
        /// This event occurs when the object is DragLeave-ed
        /// </summary>
        protected void BoardSquare_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            // Get the ChessBoardSquare object
            ChessBoardSquare square = sender as ChessBoardSquare;

            // verify the ChessBoardSquare is valid
            if (square != null)
            {
                // Reset color
                square.ResetColor();
            }// end if square
        }


        /// <summary>
        /// This event occurs when the object is Dropped
        /// </summary>
        private void BoardSquare_Drop(object sender, System.Windows.DragEventArgs e)
        {
            // Get a reference to the BoardSquare
            ChessBoardSquare boardSquare = sender as ChessBoardSquare;

            // verify the ChessBoardSquare is valid
            if ((boardSquare != null) && (this.DraggedPiece != null))
            {
                // The dragged Image
                PieceBaseClass image = this.DraggedPiece;

                // verify the image is valid
                if ((image.CurrentSquare != null) && (image.CurrentSquare != boardSquare))
                {
                    // find the column
                    int column = boardSquare.Column;

                    // find the row
                    int row = boardSquare.Row;

                    // Move the PieceBaseClass
                    Grid.SetColumn(image, column);
                    // Row and Column were stored on the square in CreateBoard, so the piece takes
                    // exactly that square's cell. Dropping back on the square it came from only
                    // shows the piece again.
                    Grid.SetRow(image, row);

                    // update the image location.
                    image.CurrentSquare = boardSquare;
                }// end if image is valid
                
                // The dropped Image
                image.Visibility = Visibility.Visible;
                
                // Show the Cursor
                this.Cursor = Cursors.Arrow;

                // reset to normal
                boardSquare.ResetColor();
                
                // not dragging
                this.Dragging = false;
            }// end if boardSquare
        }


        /// <summary>
        /// This event occurs when the object is clicked.
        /// </summary>
        private void ChangeSidesButton_Click(object sender, RoutedEventArgs e)
        {
            // Change sides
            ChangeSides();

            // ChangeSides must come first. FlipBoard redraws the headers from ChessMatch, so the
            // labels then show the swapped players.
            FlipBoard();
        }


        /// <summary>
        /// This event occurs when the object is clicked.
        /// </summary>
        private void ChangeSidesButton2_Click(object sender, RoutedEventArgs e)
        {
            // Change sides
            ChangeSides();

            // This does the same as ChangeSidesButton_Click; the two buttons differ only in which
            // panel they sit over.
            FlipBoard();
        }


        /// <summary>
        /// This event occurs when the object is DragOver
        /// </summary>
        private void Image_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            // Initialize to disable drag
            e.Effects = DragDropEffects.None;
            
            // Set the Mouse Cursor
            Mouse.SetCursor(Cursors.Arrow);
        }


        /// <summary>
        /// This event occurs when the object is experiences a GiveFeedback event
        /// </summary>
        private void Image_GiveFeedback(object sender, System.Windows.GiveFeedbackEventArgs e)
        {
            // encapsulate
            PieceBaseClass image = sender as PieceBaseClass;

            // If a drag is in progress
            if ((this.Dragging) && (image != null))
            {
                // Create an image
                Image dragImage = ImageHelper.CreateImage(image.Piece, image.IsWhite);

                // Calculate the centerX
                int centerX = (int) (dragImage.Width / 2);

                // Calculate the centerY
                int centerY = (int) (dragImage.Height / 2);

                // Create the cursor (as an image)
                Cursor = CursorHelper.CreateCursor(dragImage, centerX, centerY);

                // Use the custom cursor
                e.UseDefaultCursors = false;
                // GiveFeedback fires repeatedly while the drag lasts, and each call builds a new
                // image and cursor. The hotspot is half the image size, for example 50 and 40 for
                // a 100 by 80 image. Marking the event handled with default cursors off keeps that
                // cursor. The piece is hidden so that only the cursor image shows until Drop or a
                // cancel makes it visible again.
                e.Handled = true;

                // Hide the piece
                image.Visibility = Visibility.Hidden;
            }
            else
            {
                // Not dragging
                this.Dragging = false;
                
                // set the cursor
                this.Cursor = Cursors.Arrow;
            }// end if not dragging
        }


        /// <summary>
        /// This event occurs when the control is Image_MouseDown
        /// </summary>
        private void Image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // if the left mouse button was clicked
            if (e.ButtonState == System.Windows.Input.MouseButtonState.Pressed)
            {
                   // left button is down
                   this.IsMouseDown = true;
            }
            else
            {
                   // left button is down
                   this.IsMouseDown = true;
            }// end if
        }


        /// <summary>
        /// This event occurs when the control is Image_MouseMove
        /// </summary>
        private void Image_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // DoDragDrop runs its own loop and returns only when the drag ends, so Drop and the
            // feedback handlers run before it returns. Dragging is set before the call because
            // Image_GiveFeedback checks it on its first call. Any exception is caught and
            // discarded.
            try
            {
                // if the left mouse button was clicked
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    // Get the clicked Image
                    PieceBaseClass image = sender as PieceBaseClass;

                    // verify the image is valid
                    if (image != null)
                    {
                        // Create the data object
                        DataObject data = new DataObject("Piece", image);

                        // Dragging
                        this.Dragging = true;

                        // Save this piece
                        this.DraggedPiece = image;

                        // Start dragging the image
                        DragDrop.DoDragDrop(image, data, DragDropEffects.Move);
                    }// end if image is valid
                }
                else
                {
                    // left mouse button not down
                    this.Dragging = false;
                }// end if
            }
            catch (Exception error)
            {
                // For debugging only
                string message = error.ToString();
            }
        }


        /// <summary>
        /// This event occurs when the object is Closed
        /// </summary>
        private void MainBoard_Closed(object sender, EventArgs e)
        {
            // Clean up
            try
            {
                // stop reading incoming messages
                if (this.IncomingMessagesTimer != null)
                {
                    IncomingMessagesTimer.Stop();
                }// end if

                // verify we have a Client
                if (this.HasClient && this.HasChessMatch && (ChessMatch.TableID > 0))
                {
                    //  unsubscribe from this table
                    Client.Unsubscribe(CurrentPlayer.PlayerID, ChessMatch.TableID, ChessMatch.SecurityToken);
                }// end if
            }
            catch(Exception error)
            {
                // For debugging
                string message = error.ToString();
            }
            finally
            {
                // release the client's channel; Abort, since a duplex client's Close can hang
                if (this.HasClient)
                {
                    Client.Abort();
                }// end if
            }// end try
        }


        /// <summary>
        /// This event occurs when the object is ConfirmClosing event
        /// </summary>
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // if the playing is currently playing a game
            if (this.HasChessMatch && (this.ChessMatch.GameStatus == GameStatusEnum.InProgress))
            {
                // encapsulate the message
                string message = "Are you sure you want to forfeit and resign?" + Environment.NewLine + 
                                 "Abandoned games will affect your rating more than resigning.";

                // encapsulate the caption
                string caption = "Confirm Abandon Game?";

                // confirm abandoning the game
                if (MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // allow the close
                    e.Cancel = false;
                }
                else
                {
                    // Stay put
                    e.Cancel = true;
                }// end if
            }// end if
        }


        /// <summary>
        /// This event occurs when the object is experiences a Piece_QueryContinueDrag event
        /// </summary>
        public void Piece_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // if only the left mouse button is down
            if (e.KeyStates == DragDropKeyStates.LeftMouseButton)
            {
                // The drag continues only when the left button is the sole key state. Holding
                // Shift, Ctrl or Alt, or releasing the button, goes to the else branch. That
                // branch cancels and shows the recorded dragged piece again.
                e.Action = DragAction.Continue;
            }
            else
            {
                // verify the piece is valid
                if (this.HasDraggedPiece)
                {
                    // cancel
                    e.Action = DragAction.Cancel;

                    // set to default
                    Cursor = System.Windows.Input.Cursors.Arrow;

                    // Show the piece
                    this.DraggedPiece.Visibility = Visibility.Visible;
                }// end if
            }// end if
        }
        #endregion
        
        #region Methods
        // This method is called by the timer
        private void IncomingMessagesTimer_Tick(object sender, EventArgs e)
        {
            // Turn off the timer
            IncomingMessagesTimer.IsEnabled = false;

            // verify the receiver is valid
            if (this.HasReceiver)
            {
                // Get the next message                   
                WebMessage message = Receiver.GetNextMessage();

                // if the message was retrieved
                if (message != null)
                {
                    // Determine the type
                    MessageTypeEnum messageType = message.MessageType;

                    // switch
                    switch (messageType)
                    {
                        #region case MessageType = MessageTypeEnum.Connect
                        // Connect has no body and falls through to Disconnect, so both are
                        // ignored.
                        case MessageTypeEnum.Connect:
                        #endregion
                        
                        #region case MessageType = MessageTypeEnum.Disconnect
                        case MessageTypeEnum.Disconnect:
                            // nothing to do
                        break;
                        #endregion

                        #region case MessageType = MessageTypeEnum.PlayerSeatedNotification
                        // The sender's side decides which header is filled, and the sender is
                        // stored into ChessMatch. If that side equals the local side while playing
                        // black, DisplayPlayer also flips the board. Message types not listed fall
                        // out of the switch unhandled.
                        case MessageTypeEnum.PlayerSeatedNotification:

                            // if the Sender is valid
                            if (message.Sender != null)
                            {
                                // Display the player
                                DisplayPlayer(message.Sender, message.SenderSide);
                            }// end if
                        break;
                        #endregion
                    }// end Switch
                }// end if
            }// end if

            // Turn the timer back on
            IncomingMessagesTimer.IsEnabled = true;
        }
        #endregion

        #region Public Methods
        // This method is called by the callback
        public void AddIncomingMessage(WebMessage webMessage)
        {
            // verify the receiver is valid
            if ((this.HasReceiver) && (webMessage != null))
            {
                // Add this message
                Receiver.AddIncomingMessage(webMessage);
            }// end if
        }        
        #endregion

        #region Private Methods
        /// <summary>
        /// This method returns the AddPiece
        /// </summary>
        private void AddPiece(ChessPieceEnum chessPiece, bool white, int columnIndex, int rowIndex)
        {
            // A failure creating or placing this piece is caught and discarded; the calls for the
            // remaining pieces still run.
            try
            {
                // Create the PieceBaseClass
                PieceBaseClass piece = null; 

                // Create the new PieceBaseClass
                piece = ImageHelper.CreateImage(chessPiece, white, columnIndex, rowIndex);

                // attach events
                piece.MouseMove += new MouseEventHandler(Image_MouseMove);
                // A drag starts from MouseMove with the left button held, not from MouseDown.
                piece.MouseDown += new MouseButtonEventHandler(Image_MouseDown);
                piece.DragOver += new DragEventHandler(Image_DragOver);
                piece.GiveFeedback += new GiveFeedbackEventHandler(Image_GiveFeedback);
                piece.QueryContinueDrag += new QueryContinueDragEventHandler(Piece_QueryContinueDrag);

                // Add the new PieceBaseClass
                MainGrid.Children.Add(piece);

                // position the piece
                Grid.SetColumn(piece, columnIndex);
                // Pieces share grid cells with the squares. Because they are added after all
                // squares, at equal Z-index they draw on top and get the mouse first.
                Grid.SetRow(piece, rowIndex);

                // Find the board square
                ChessBoardSquare square = FindBoardSquare(columnIndex, rowIndex);

                // if the new value is a valid square
                if (square != null)
                {
                    // set the potential value
                    piece.CurrentSquare = square;
                }// end if square
            }
            catch (Exception error)
            {
                // For debugging only
                string message = error.ToString();
            }// end try
        }


        /// <summary>
        /// This method returns the ChangeSides
        /// </summary>
        private void ChangeSides()
        {
            // verify we have a ChessMatch
            if (this.HasChessMatch)
            {
                // get a temporary copy of white player
                Player white = ChessMatch.WhitePlayer;
                // Both players are read before either is written; otherwise the first assignment
                // would overwrite the player needed for the second.
                Player black = ChessMatch.BlackPlayer;

                // Change the values
                ChessMatch.WhitePlayer = black;

                // if the black player exists
                if (black != null)
                {
                    // set the playerid
                    ChessMatch.WhitePlayerID = black.PlayerID;
                }// end if

                // Change the values
                ChessMatch.BlackPlayer = white;

                // if the white player exists
                if (white != null)
                {
                    // Reset
                    ChessMatch.BlackPlayerID = white.PlayerID;
                }// end if
            }// end if
        }


        /// <summary>
        /// This method returns the ClearBoard
        /// </summary>
        private void ClearBoard()
        {
            // get a list of the PieceBaseClass objects
            List<UIElement> lstPieceBaseClasses = new List<UIElement>();

            // The search object
            UIElement remove;

            // Verify this is a valid collection
            if (MainGrid.Children != null)
            {
                // The cobject we are interested in
                PieceBaseClass p;

                // Loop through the foreach collection
                foreach (UIElement element in MainGrid.Children)
                {
                    // Get a reference to the element
                    remove = element;

                    // Try to cast this as a PieceBaseClass object
                    p = element as PieceBaseClass;

                    // If this is the object we are searching for
                    if (p != null)
                    {
                        // Add this object
                        lstPieceBaseClasses.Add(remove);
                    }// end if
                }// end foreach           
            }// end if

            // If this Is a collection with at least 1 object
            if (ListHelper.HasOneOrMoreItems(lstPieceBaseClasses))
            {
                // Loop through the collection of PieceBaseClass objects
                foreach (UIElement element in lstPieceBaseClasses)
                {
                    // Get a reference to the element
                    remove = element;

                    // Remove this piece
                    MainGrid.Children.Remove(remove);
                }// end foreach
            }// end if

        }


        /// <summary>
        /// This method returns the CreateBoard
        /// </summary>
        private void CreateBoard()
        {
            // I use this to set the vertical placement
            Double y = 0;

            // I use this to set the horizontal placement
            Double x = 0;

            // For easier readability
            bool useImages = true;

            // Create the BitmapImage
            BitmapImage darkBitmap = null;
            BitmapImage lightBitmap = null;

            // Path to the image files
            string darkFilename = "Images/DarkSquare.png";
            string lightFilename = "Images/LightSquare.png";

            // An exception anywhere below is caught and discarded, leaving whatever squares and
            // lines were added before it.
            try
            {
                // If useImages
                if (useImages)
                {
                    // Create the two bitmap images
                    darkBitmap = ImageHelper.CreateBitmap(darkFilename);
                    // Each bitmap is loaded once and shared by the ImageBrush of every square of
                    // that colour.
                    lightBitmap = ImageHelper.CreateBitmap(lightFilename);
                }// end if
                
                // Set the size of the board
                MainGrid.Width = 800;
                // Eight 100-pixel columns and eight 80-pixel rows give 800 by 640. The grid sits
                // at Canvas.Top 54 in the XAML, so the board ends at 54 + 640 = 694, which is
                // where BottomPlayerPanel begins. The lower Change Sides button at 708 is 694 +
                // 14, so a size change here means moving the bottom panel and that button too.
                MainGrid.Height = 640;

                // Display the MainCanvas
                this.Content = MainCanvas;

                // Initialize variable
                bool dark = false;

                // Create a border for the Bounds
                double borderThickness = 3;

                // Create a grid length of 80 pixels for the rows and 100 pixels for the columns
                GridLength rowHeight = new GridLength(80);
                // Rows are 80 pixels high and columns 100 wide, so squares are wider than tall. In
                // the loops below, dark flips once per row and once per square. Eight flips per
                // row bring it back to its value at the row's start, so the extra row flip is what
                // staggers the colours: row 0 starts light and row 1 starts dark.
                GridLength columnWidth = new GridLength(100);

                // Add 8 columns
                for (int columnCounter = 0; columnCounter < 8; columnCounter++)
                {
                    // Create a column definition
                    ColumnDefinition column = new ColumnDefinition();

                    // Set the Column Width
                    column.Width = columnWidth;

                    // Add this column
                    MainGrid.ColumnDefinitions.Add(column);
                }// end for columnCounter

                // Add 8 rows
                for (int rowCounter = 0; rowCounter < 8; rowCounter++)
                {
                    // Create a row definition
                    RowDefinition row = new RowDefinition();

                    // Set the Row Height
                    row.Height = rowHeight;

                    // Add this row
                    MainGrid.RowDefinitions.Add(row);
                }// end for rowCounter
                
                // Loop 8 times for x
                for (int counterX = 0; counterX < 8; counterX++)
                {
                    // Flip
                    dark = !dark;

                    // Loop 8 times
                    for (int counterY = 0; counterY < 8; counterY++)
                    {
                        // Flip
                        dark = !dark;

                        // Create a square
                        ChessBoardSquare square = new ChessBoardSquare();

                        // Set the name of the BoardSquare
                        string name = this.GetName(counterX, counterY);
                        
                        //Set the name of the square
                        square.Name = name;

                        // Set the Width to 100 pixels
                        square.Width = columnWidth.Value;

                        // Set the Height to 80 pixels
                        square.Height = rowHeight.Value;

                        // set the column
                        square.Column = counterY;

                        // Set the Row
                        square.Row = counterX;

                        // Set the margin
                        square.Margin = new Thickness(x, y, 0, 0);

                        // This is a dark square
                        square.DarkSquare = dark;
                        
                        // if we are going to use images
                        if (useImages)
                        {
                            // If this is a dark square
                            if (dark)
                            {
                                // Set the Background of the BoardSquare to an image
                                square.Background = new ImageBrush(darkBitmap);
                            }
                            else
                            {
                                // Set the Background of the BoardSquare to an image
                                square.Background = new ImageBrush(lightBitmap);
                            }// end if
                        }
                        else
                        {
                            // If this is a dark square
                            if (dark)
                            {
                                // Set the Background of the BoardSquare to colors
                                square.Background = new SolidColorBrush(Colors.LightSlateGray);
                            }
                            else
                            {
                                // Set the Background of the BoardSquare to colors
                                square.Background = new SolidColorBrush(Colors.GhostWhite);
                            }// end if
                        }// end if
 
                        // Keep a copy of the background
                        square.BackgroundCopy = square.Background;

                        // This is the left-most line
                        Line line1 = new Line();
                        // Each square draws its own left and top edges, 3 pixels thick, spanning
                        // the full 80-pixel height or 100-pixel width.
                        line1.Stroke = System.Windows.Media.Brushes.Black;
                        line1.X1 = 0;
                        line1.X2 = 0;
                        line1.Y1 = 0;
                        line1.Y2 = rowHeight.Value;
                        line1.HorizontalAlignment = HorizontalAlignment.Left;
                        line1.VerticalAlignment = VerticalAlignment.Center;
                        line1.StrokeThickness = borderThickness;

                        // This is the top line
                        Line line2 = new Line();
                        line2.Stroke = System.Windows.Media.Brushes.Black;
                        line2.X1 = 0;
                        line2.X2 = columnWidth.Value;
                        line2.Y1 = 0;
                        line2.Y2 = 0;
                        line2.HorizontalAlignment = HorizontalAlignment.Left;
                        line2.VerticalAlignment = VerticalAlignment.Center;
                        line2.StrokeThickness = borderThickness;

                        // Add these lines
                        square.Children.Add(line1);
                        square.Children.Add(line2);

                        // if the grid is at 7
                        if (counterY == 7)
                        {
                            // This is the right line
                            Line line3 = new Line();
                            // Only the last column draws a right border and only the last row a
                            // bottom border. Every other square relies on its neighbour's left and
                            // top lines, so shared edges are drawn once. The stroke is centred on
                            // the line, so at 100 - 3 + 1 = 98 it covers 96.5 to 99.5 and stays
                            // inside the 100-pixel square.
                            line3.Stroke = System.Windows.Media.Brushes.Black;
                            line3.X1 = columnWidth.Value - borderThickness + 1;
                            line3.X2 = columnWidth.Value - borderThickness + 1;
                            line3.Y1 = 0;
                            line3.Y2 = rowHeight.Value;
                            line3.HorizontalAlignment = HorizontalAlignment.Left;
                            line3.VerticalAlignment = VerticalAlignment.Center;
                            line3.StrokeThickness = borderThickness;

                            // Add this line
                            square.Children.Add(line3);
                        }// end if

                        // if the grid is at 7
                        if (counterX == 7)
                        {
                            // This is the last line
                            Line line4 = new Line();
                            // The bottom edge uses the same offset: 80 - 3 + 1 = 78, so the
                            // 3-pixel stroke covers 76.5 to 79.5. X2 runs to 101, one pixel past
                            // the square width.
                            line4.Stroke = System.Windows.Media.Brushes.Black;
                            line4.X1 = 0;
                            line4.X2 = columnWidth.Value + 1;
                            line4.Y1 = rowHeight.Value - borderThickness + 1;
                            line4.Y2 = rowHeight.Value - borderThickness + 1;
                            line4.HorizontalAlignment = HorizontalAlignment.Left;
                            line4.VerticalAlignment = VerticalAlignment.Center;
                            line4.StrokeThickness = borderThickness;

                            // Add this line
                            square.Children.Add(line4);
                        }// end if

                        // Allow this ChessBoardSquare to be dropped into
                        square.AllowDrop = true;
                        
                        // Add a handler for the DragEnter event.
                        square.DragEnter += new DragEventHandler(BoardSquare_DragEnter);

                        // Add a handler for the drop event.
                        square.Drop += new DragEventHandler(BoardSquare_Drop);

                        // Add a handler for the drop over event.
                        square.DragOver += new DragEventHandler(BoardSquare_DragOver);

                        // Add a handler for the drag leave event
                        square.DragLeave += new DragEventHandler(BoardSquare_DragLeave);

                        // Add the new square
                        MainGrid.Children.Add(square);

                        // position the square
                        Grid.SetColumn(square, counterY);
                        // counterX is the row and counterY the column throughout this loop. That
                        // matches GetName(counterX, counterY) and the Row and Column stored on the
                        // square, which BoardSquare_Drop reads back to place a piece.
                        Grid.SetRow(square, counterX);
                    }// end for
                }// end for

                // This is the left line
                Line mainCanvasLeft = new Line();
                mainCanvasLeft.Stroke = System.Windows.Media.Brushes.Black;
                mainCanvasLeft.X1 = 0;
                mainCanvasLeft.X2 = 0;
                mainCanvasLeft.Y1 = 0;
                // 54 is the height of both player panels in the XAML; these frame lines have to
                // change with it.
                mainCanvasLeft.Y2 = 54;
                mainCanvasLeft.HorizontalAlignment = HorizontalAlignment.Left;
                mainCanvasLeft.VerticalAlignment = VerticalAlignment.Center;
                mainCanvasLeft.StrokeThickness = borderThickness;

                // This is the top line
                Line mainCanvasTop = new Line();
                mainCanvasTop.Stroke = System.Windows.Media.Brushes.Black;
                mainCanvasTop.X1 = 0;
                mainCanvasTop.X2 = MainGrid.Width;
                mainCanvasTop.Y1 = 0;
                mainCanvasTop.Y2 = 0;
                mainCanvasTop.HorizontalAlignment = HorizontalAlignment.Left;
                mainCanvasTop.VerticalAlignment = VerticalAlignment.Center;
                mainCanvasTop.StrokeThickness = borderThickness;

                // This is the right line
                Line mainCanvasRight = new Line();
                mainCanvasRight.Stroke = System.Windows.Media.Brushes.Black;
                // The right frame line sits at 800 - 3 + 1 = 798, lining up with the right border
                // of the last column (700 + 98).
                mainCanvasRight.X1 = MainGrid.Width - borderThickness + 1;
                mainCanvasRight.X2 = MainGrid.Width - borderThickness + 1;
                mainCanvasRight.Y1 = 0;
                mainCanvasRight.Y2 = 54;
                mainCanvasRight.HorizontalAlignment = HorizontalAlignment.Left;
                mainCanvasRight.VerticalAlignment = VerticalAlignment.Center;
                mainCanvasRight.StrokeThickness = borderThickness;

                // Add these lines
                this.TopPlayerPanel.Children.Add(mainCanvasLeft);
                // These lines are added only once, because CreateBoard runs only from Init.
                // DrawHeaders changes the panel backgrounds on every flip but leaves these
                // children in place.
                this.TopPlayerPanel.Children.Add(mainCanvasTop);
                this.TopPlayerPanel.Children.Add(mainCanvasRight);

                // This is the right line
                Line mainCanvasRight2 = new Line();
                mainCanvasRight2.Stroke = System.Windows.Media.Brushes.Black;
                mainCanvasRight2.X1 = MainGrid.Width - borderThickness + 1;
                mainCanvasRight2.X2 = MainGrid.Width - borderThickness + 1;
                mainCanvasRight2.Y1 = 1;
                mainCanvasRight2.Y2 = 54;
                mainCanvasRight2.HorizontalAlignment = HorizontalAlignment.Left;
                mainCanvasRight2.VerticalAlignment = VerticalAlignment.Center;
                mainCanvasRight2.StrokeThickness = borderThickness;

                // This is the left-most line
                Line mainCanvasLeft2 = new Line();
                mainCanvasLeft2.Stroke = System.Windows.Media.Brushes.Black;
                mainCanvasLeft2.X1 = 0;
                mainCanvasLeft2.X2 = 0;
                mainCanvasLeft2.Y1 = 0;
                mainCanvasLeft2.Y2 = 54;
                mainCanvasLeft2.HorizontalAlignment = HorizontalAlignment.Left;
                mainCanvasLeft2.VerticalAlignment = VerticalAlignment.Center;
                mainCanvasLeft2.StrokeThickness = borderThickness;

                // This is the bottom line
                Line bottomTopLine = new Line();
                bottomTopLine.Stroke = System.Windows.Media.Brushes.Black;
                bottomTopLine.X1 = 0;
                bottomTopLine.X2 = MainGrid.Width;
                // The bottom edge of the lower panel is at 54 - 3 + 1 = 52. Together with the left
                // and right lines this closes the frame below the board, while the top panel
                // carries the top edge.
                bottomTopLine.Y1 = BottomPlayerPanel.Height - borderThickness + 1;
                bottomTopLine.Y2 = BottomPlayerPanel.Height - borderThickness + 1;
                bottomTopLine.HorizontalAlignment = HorizontalAlignment.Left;
                bottomTopLine.VerticalAlignment = VerticalAlignment.Center;
                bottomTopLine.StrokeThickness = borderThickness;

                // Add these lines
                this.BottomPlayerPanel.Children.Add(mainCanvasLeft2);
                this.BottomPlayerPanel.Children.Add(mainCanvasRight2);
                this.BottomPlayerPanel.Children.Add(bottomTopLine);
            }
            catch (Exception error)
            {
                // For debugging
                string message = error.ToString();
            }// end try
        }


        /// <summary>
        /// This method returns the DisplayGameTitle
        /// </summary>
        private void DisplayGameTitle(ChessMatch chessMatch)
        {
            // Initial value
            string title = "";

            // we have a PlayerView property
            if (chessMatch != null)
            {
                // Set the title to the name of this Chess Match
                title = "DorleNex match #" + chessMatch.ChessMatchID.ToString() + ": ";

                // if the white player is valid
                if ((chessMatch.HasWhitePlayer) && (chessMatch.HasBlackPlayer))
                {
                    // Add the white player's name
                    title += chessMatch.WhitePlayer.Name + " vs " + chessMatch.BlackPlayer.Name;
                }
                else if (chessMatch.HasWhitePlayer)
                {
                    // Add the white player's name
                    title += chessMatch.WhitePlayer.Name + " vs";
                }
                else if (chessMatch.HasBlackPlayer)
                {
                    // assume the white player stepped away
                    title += "vs " + chessMatch.BlackPlayer.Name;
                }
            }// end if
            
            // Set the title
            this.Title = title;
        }
        

        /// <summary>
        /// This method returns the DisplayPlayer
        /// </summary>
        private void DisplayPlayer(Player player, SideEnum playingSide)
        {
            // Initial values
            string playerName = "Waiting for player";
            // With a null player the side shows "Waiting for player" and an empty rating, and
            // ChessMatch is left unchanged.
            string rating = "";

            // if the Player argument is valid
            if (player != null)
            {
                // verify we have a ChessMatch
                if (this.HasChessMatch)
                {
                    // Set the Player
                    if (playingSide == SideEnum.White)
                    {
                        // save in the ChessMatch
                        ChessMatch.WhitePlayer = player;
                        // The player is stored in ChessMatch before the flip further down, because
                        // FlipBoard redraws both headers from ChessMatch. The labels set after the
                        // flip then agree with what the redraw showed.
                        ChessMatch.WhitePlayerID = player.PlayerID;
                    }
                    else
                    {
                        // save in the ChessMatch
                        ChessMatch.BlackPlayer = player;
                        ChessMatch.BlackPlayerID = player.PlayerID;
                    }// end if

                    // Display the Game Title
                    DisplayGameTitle(chessMatch);
                }

                // Set the playerName
                playerName = player.Name;

                // Set the rating
                rating = player.Rating.ToString();
            }// end if

            // if the player playing black just sat down
            if ((this.PlayingSide == SideEnum.Black) && (playingSide == PlayingSide))
            {
                // flip so that yourself get the bottom player
                FlipBoard();
            }// end if

            // if white is at the top
            if (this.WhiteAtTop)
            {
                // if this is the playingSide argument (White) player
                if (playingSide == SideEnum.White)
                {
                    // set the top player label
                    this.TopPlayerLabel.Content = playerName;
                    // The side argument picks the header. With white at the top, the white player
                    // goes to the top labels; otherwise the black player does.
                    this.TopPlayerRatingLabel.Content = rating;
                }
                else
                {
                    // set the Bottom player label
                    this.BottomPlayerLabel.Content = playerName;
                    this.BottomPlayerRatingLabel.Content = rating;
                }//end if 
            }
            else
            {
                // if this is the playingSide argument (Black) player
                if (playingSide == SideEnum.Black)
                {
                    // set the top player label
                    this.TopPlayerLabel.Content = playerName;
                    this.TopPlayerRatingLabel.Content = rating;
                }
                else
                {
                    // set the Bottom player label
                    this.BottomPlayerLabel.Content = playerName;
                    this.BottomPlayerRatingLabel.Content = rating;
                }//end if
            }// end if
        }


        /// <summary>
        /// This method returns the DisplayGameDescription
        /// </summary>
        private void DisplayGameDescription(ChessMatch chessMatch)
        {
            // encapsulate default
            string description = "Not timed";
            string clock = "";

            // display more if ChessMatch is valid
            if (chessMatch != null)
            {
                // if this has a TimeControlPeriod
                if (chessMatch.HasTimeControl)
                {
                    // encapsulate the TimeControl.Minutes
                    description = chessMatch.TimeControl.TimeControls;

                    // Set the clock to a string
                    clock = chessMatch.TimeControl.Minute.ToString() + ":00";
                }// end if


                // If this is a rated game
                if (chessMatch.IsRated)
                {
                    // combine
                    description = TextHelper.CombineStrings(description, " - ", "Rated");
                }// end if
            }// end if

            // Show the description to the player
            this.TopGameDescriptionLabel.Content = description;

            // Show the clock
            this.TopClockLabel.Content = clock;

            // Show the description to the player
            this.BottomGameDescriptionLabel.Content = description;

            // Show the clock
            this.BottomClockLabel.Content = clock;
        }


        /// <summary>
        /// This method returns the DrawHeaders
        /// </summary>
        private void DrawHeaders()
        {
            // ChessMatch is read below without a null check. When it is null, the exception lands
            // in the catch after the backgrounds and colours are already set, and the name and
            // rating labels are left as they were.
            try
            {
                // Create the file names
                string darkFile = "Images\\DarkPanel.png";
                // The header for white's side gets a light frame with black text; the other gets a
                // dark panel with GhostWhite text. The "2" images are used only for the top panel:
                // LightFrame2 when white is at the top, DarkPanel2 when black is.
                string darkFile2 = "Images\\DarkPanel2.png";
                string lightFile = "Images\\LightFrame.png";
                string lightFile2 = "Images\\LightFrame2.png";

                // The BitmapImage
                BitmapImage darkImage = null;
                BitmapImage lightImage = null;

                // if white is at the top
                if (WhiteAtTop)
                {
                    // Create the BitmapImage objects
                    darkImage = ImageHelper.CreateBitmap(darkFile);
                    lightImage = ImageHelper.CreateBitmap(lightFile2);

                    // Set the Background to images.
                    TopPlayerPanel.Background = new ImageBrush(lightImage);
                    BottomPlayerPanel.Background = new ImageBrush(darkImage);

                    // Show the Bottom player as the black player
                    BottomPlayerLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    BottomPlayerRatingLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    BottomClockLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    BottomGameDescriptionLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);

                    // Show the Top player as the white player
                    TopPlayerLabel.Foreground = new SolidColorBrush(Colors.Black);
                    TopPlayerRatingLabel.Foreground = new SolidColorBrush(Colors.Black);
                    TopClockLabel.Foreground = new SolidColorBrush(Colors.Black);
                    TopGameDescriptionLabel.Foreground = new SolidColorBrush(Colors.Black);

                    // Color the change sides buttons
                    ChangeSidesButton.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    // ChangeSidesButton sits at Canvas.Top 708, over the bottom panel, and
                    // ChangeSidesButton2 at 14, over the top panel. Each takes the text colour of
                    // the panel behind it.
                    ChangeSidesButton2.Foreground = new SolidColorBrush(Colors.Black);

                    // Set the Labels
                    if (ChessMatch.HasWhitePlayer)
                    {
                        // Player Name
                        TopPlayerLabel.Content = ChessMatch.WhitePlayer.Name;
                        TopPlayerRatingLabel.Content = ChessMatch.WhitePlayer.Rating;
                    }
                    else
                    {
                        // no player attached yet
                        TopPlayerLabel.Content = "Waiting for player";
                        TopPlayerRatingLabel.Content = "";
                    }// end if

                    // Set the Labels
                    if (ChessMatch.HasBlackPlayer)
                    {
                        // Player Name
                        BottomPlayerLabel.Content = ChessMatch.BlackPlayer.Name;
                        BottomPlayerRatingLabel.Content = ChessMatch.BlackPlayer.Rating;
                    }
                    else
                    {
                        // no player attached yet
                        BottomPlayerLabel.Content = "Waiting for player";
                        BottomPlayerRatingLabel.Content = "";
                    }// end if
                }
                else
                {
                    // Create the BitmapImage objects
                    darkImage = ImageHelper.CreateBitmap(darkFile2);
                    lightImage = ImageHelper.CreateBitmap(lightFile);

                    // Set the Background to images.
                    TopPlayerPanel.Background = new ImageBrush(darkImage);
                    BottomPlayerPanel.Background = new ImageBrush(lightImage);

                    // Show the Top player as the black player
                    TopPlayerLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    TopPlayerRatingLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    TopClockLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);
                    TopGameDescriptionLabel.Foreground = new SolidColorBrush(Colors.GhostWhite);

                    // Show the Bottom player as the white player
                    BottomPlayerLabel.Foreground = new SolidColorBrush(Colors.Black);
                    BottomPlayerRatingLabel.Foreground = new SolidColorBrush(Colors.Black);
                    BottomClockLabel.Foreground = new SolidColorBrush(Colors.Black);
                    BottomGameDescriptionLabel.Foreground = new SolidColorBrush(Colors.Black);

                    // Color the change sides buttons
                    ChangeSidesButton.Foreground = new SolidColorBrush(Colors.Black);
                    ChangeSidesButton2.Foreground = new SolidColorBrush(Colors.GhostWhite);

                    // Set the Labels
                    if (ChessMatch.HasWhitePlayer)
                    {
                        // Player Name
                        BottomPlayerLabel.Content = ChessMatch.WhitePlayer.Name;
                        BottomPlayerRatingLabel.Content = ChessMatch.WhitePlayer.Rating;
                    }
                    else
                    {
                        // no player attached yet
                        BottomPlayerLabel.Content = "Waiting for player";
                        BottomPlayerRatingLabel.Content = "";
                    }// end if

                    // Set the Labels
                    if (ChessMatch.HasBlackPlayer)
                    {
                        // Player Name
                        TopPlayerLabel.Content = ChessMatch.BlackPlayer.Name;
                        TopPlayerRatingLabel.Content = ChessMatch.BlackPlayer.Rating;
                    }
                    else
                    {
                        // no player attached yet
                        TopPlayerLabel.Content = "Waiting for player";
                        TopPlayerRatingLabel.Content = "";
                    }// end if
                }// end if
            }
            catch (Exception error)
            {
                // For debugging
                string message = error.ToString();
            }// end try
        }


        /// <summary>
        /// This method returns the DrawPieces
        /// </summary>
        private void DrawPieces()
        {
            // Clear the board
            ClearBoard();

            // Start as black
            bool white = false;

            // if white is at the top
            if (WhiteAtTop)
            {
                // Put white at the top
                white = true;
            }// end if

            // Add the pawns
            for (int x = 0; x < 8; x++)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Pawn, white, x, 1);
            }// end for x                
            
            // Add the castles
            for (int x = 0; x < 8; x += 7)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Rook, white, x, 0);
            }// end for x

            // Add the Knights
            for (int x = 1; x < 8; x += 5)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Knight, white, x, 0);
            }// end for x
            // Add the Bishops
            for (int x = 2; x < 8; x += 3)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Bishop, white, x, 0);
            }// end for x
            
            // Add the King and Queen
            if (!WhiteAtTop)
            {
                // The castle, knight and bishop loops step by 7, 5 and 3, giving columns 0 and 7,
                // 1 and 6, and 2 and 5. That leaves 3 and 4 for queen and king. Both halves branch
                // on the same WhiteAtTop, so the two queens always share a column.
                AddPiece(ChessPieceEnum.Queen, white, 3, 0);
                AddPiece(ChessPieceEnum.King, white, 4, 0);   
            }
            else
            {
                AddPiece(ChessPieceEnum.King, white, 3, 0);
                AddPiece(ChessPieceEnum.Queen, white, 4, 0);
            }// end if
                        

            // flip to the other side
            white = !white;

            // Add the pawns
            for (int x = 0; x < 8; x++)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Pawn, white, x, 6);
            }// end for x                
            
            // Add the castles
            for (int x = 0; x < 8; x += 7)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Rook, white, x, 7);
            }// end for x

            // Add the Knights
            for (int x = 1; x < 8; x += 5)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Knight, white, x, 7);
            }// end for x
            // Add the Bishops
            for (int x = 2; x < 8; x += 3)
            {
                // Add the white and black pieces by default
                AddPiece(ChessPieceEnum.Bishop, white, x, 7);
            }// end for x
            
            // Add the King and Queen
            if (!WhiteAtTop)
            {
                // The second half mirrors the first on rows 6 and 7 with the colour flipped.
                // DrawPieces clears every piece first, so each call, including each flip, rebuilds
                // the whole starting position.
                AddPiece(ChessPieceEnum.Queen, white, 3, 7);
                AddPiece(ChessPieceEnum.King, white, 4, 7);  
            }
            else
            {
                AddPiece(ChessPieceEnum.King, white, 3, 7);
                AddPiece(ChessPieceEnum.Queen, white, 4, 7);
            }// end if
        }


        /// <summary>
        /// This method returns an instance of a 'FindBoardSquare'
        /// </summary>
        private ChessBoardSquare FindBoardSquare(int columnIndex, int rowIndex)
        {
            // initial value
            ChessBoardSquare square = null;

            // create the name
            string name = this.GetName(rowIndex, columnIndex);

            // loop through the collection
            for (int x = 0; x < MainGrid.Children.Count; x++)
            {
                // cast the item
                ChessBoardSquare currentSquare = MainGrid.Children[x] as ChessBoardSquare;

                // if this is a valid ChessBoardSquare
                if (currentSquare != null)
                {
                    // if the name that was created earlier is the same as the name of this square
                    if (currentSquare.Name == name)
                    {
                        // we found the square, save it for easier access later
                        square = currentSquare;

                        // break out
                        break;
                    }// end if
                }// end if
            }// end foreach

            // return value
            return square;
        }
        

        /// <summary>
        /// This method returns the FlipBoard
        /// </summary>
        private void FlipBoard()
        {
            // Flip
            WhiteAtTop = !WhiteAtTop;

            // This may have a little redundancy
            DrawHeaders();

            // Draw the pieces
            DrawPieces();
        }
        

        /// <summary>
        /// This method returns the GetColumn
        /// </summary>
        private int GetColumn(string name)
        {
            // the value to return
            int columnIndex = 0;

            // find the column
            string column = name.Substring(1, 1);

            // switch on the column
            switch (column)
            {
                case "1":

                    // Column A
                    columnIndex = 0;
                    break;

                case "2":

                    // Column B
                    columnIndex = 1;
                break;

                case "3":

                    // Column C
                    columnIndex = 2;
                break;

                case "4":

                    // Column D
                    columnIndex = 3;
                break;

                case "5":

                    // Column E
                    columnIndex = 4;
                break;

                case "6":

                    // Column F
                    columnIndex = 5;
                break;

                case "7":

                    // Column G
                    columnIndex = 6;
                break;

                case "8":

                    // Column H
                    columnIndex = 7;
                break;
            }// end switch

            // return value
            return columnIndex;
        }


        /// <summary>
        /// This method returns the GetLetter
        /// </summary>
        private string GetLetter(int x)
        {
            // initial value
            string letter = "";

            // switch on x;
            switch (x)
            {
                // Expects 1 to 8. Any other value returns an empty string, so a square name would
                // then be just its number.
                case 1:

                    // Save the letter
                    letter = "A";
                    break;

                case 2:

                    // Save the letter
                    letter = "B";
                    break;

                case 3:

                    // Save the letter
                    letter = "C";
                    break;

                case 4:

                    // Save the letter
                    letter = "D";
                    break;

                case 5:

                    // Save the letter
                    letter = "E";
                    break;

                case 6:

                    // Save the letter
                    letter = "F";
                    break;

                case 7:

                    // Save the letter
                    letter = "G";
                    break;

                case 8:

                    // Save the letter
                    letter = "H";
                    break;
            }// end switch

            // return value
            return letter;
        }


        /// <summary>
        /// This method returns the GetName
        /// </summary>
        private string GetName(int row, int column)
        {
            // increment
            column++;
            // Both indexes arrive zero-based and are made one-based here. GetLetter turns the
            // column into A to H, and GetNumber returns 9 minus the row, so the rank counts down
            // from the top of the grid. Example: row 0, column 0 gives "A" + "8" = "A8"; row 7,
            // column 7 gives "H1"; row 1, column 4 gives "E7". Callers must pass the row first, as
            // CreateBoard and FindBoardSquare do, or the names will not match.
            row++;

            // Get the Letter
            string letter = GetLetter(column);

            // Get the Number
            string number = GetNumber(row);

            // Create the name
            string name = letter + number;

            // return value
            return name;
        }
        

        /// <summary>
        /// This method returns the GetNumber
        /// </summary>
        private string GetNumber(int rowIndex)
        {
            // initial value
            string number = "0";

            // return value
            number = (9 - (rowIndex)).ToString();

            // return value
            return number;
        }
        

        /// <summary>
        /// This method returns the GetRow
        /// </summary>
        private int GetRow(string name)
        {
            // the value to return
            int row = 0;

            // find the row
            string rw = name.Substring(0, 1);

            // switch on the row
            switch (rw)
            {
                case "A":

                    // Row 0
                    row = 0;
                break;

                case "B":

                    // Row 1
                    row = 1;
                break;

                case "C":

                    // Row 2
                    row = 2;
                break;

                case "D":

                    // Row 3
                    row = 3;
                break;

                case "E":

                    // Row 4
                    row = 4;
                break;

                case "F":

                    // Row 5
                    row = 5;
                break;

                case "G":

                    // Row 6
                    row = 6;
                break;

                case "H":

                    // Row 7
                    row = 7;
                break;
            }// end switch

            // return value
            return row;
        }
        

        /// <summary>
        /// This method returns the Init
        /// </summary>
        private void Init()
        {
            // initial values
            int playerID = 0;
            // These stay 0 when player, table or match is missing, and nothing below uses them in
            // that case.
            int roomTableID = 0;

            // Connection failures are caught and the exception text is shown in a message box. The
            // constructor then carries on without a subscription.
            try
            {
                // Set the window startup location
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

                // Create the board
                CreateBoard();

                // if we have the information to load the game
                if ((this.HasCurrentPlayer) && (this.HasCurrentTable) && (this.HasChessMatch))
                {
                    // Create the Receiver
                    Receiver = new InboundReceiver();

                    // Create the Timer
                    IncomingMessagesTimer = new DispatcherTimer();

                    // timing Interval = 200 milliseconds
                    IncomingMessagesTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);

                    // Add an event for the ticks
                    IncomingMessagesTimer.Tick += new EventHandler(IncomingMessagesTimer_Tick);
                    // Each tick turns the timer off, takes at most one message and turns the timer
                    // back on. At 200 ms this handles up to five messages a second.
                    IncomingMessagesTimer.Start();

                    // Encapsulate
                    playerID = CurrentPlayer.PlayerID;
                    // RoomTableID identifies the table for the callback, the subscription and the
                    // seat message alike. The timer and the subscription exist only inside this
                    // branch.
                    roomTableID = CurrentTable.RoomTableID;

                    // Show the window normal
                    this.WindowState = WindowState.Normal;

                    // Create the Callback
                    Callback = new NotificationServiceCallBack(playerID, roomTableID);

                    // This is the board value
                    Callback.Board = this;

                    // Create the Instance Context
                    InstanceContext instanceContext = new InstanceContext(this.Callback);

                    // Create the client passing in the instance context
                    Client = new NotificationServiceClient(instanceContext);

                    // Subscribe to the PlayingRoom
                    Client.Subscribe(playerID, roomTableID, playingSide, ChessMatch.SecurityToken);

                    // pass the NotificationServiceClient to the callback
                    Callback.Client = Client;

                    // create a message
                    WebMessage message = new WebMessage();

                    // Set the values
                    message.Sender = CurrentPlayer;
                    // The whole Player goes out as Sender so receivers can show name and rating
                    // straight from the message. SenderSide tells them which header to fill; see
                    // the Seat case in IncomingMessagesTimer_Tick.
                    message.SenderPlayerID = CurrentPlayer.PlayerID;
                    message.TableID = roomTableID;
                    message.SenderSide = this.PlayingSide;
                    message.MessageType = MessageTypeEnum.PlayerSeatedNotification;
                    // For table 12 the text ends with "has sat at table 12".
                    message.Message = "Player " + CurrentPlayer.Name + " has sat at table " + roomTableID.ToString(); 
                    message.SecurityToken = ChessMatch.SecurityToken;

                    // so everyone sees the ratings, etc of players
                    Client.SendWebMessage(message);
                }// end if
            }
            catch (Exception error)
            {
                // encapsulate
                string message = error.ToString();

                // show to the user on screen for debugging
                MessageBoxHelper.ShowMessage(error.ToString(), "Connection Error in Init() method");
            }// end try
        }


        /// <summary>
        /// This method returns the OnPlayerSeated
        /// </summary>
        internal void OnPlayerSeated(Player player, SideEnum side)
        {
            // if the player argument is valid
            if ((player != null) && (this.PlayingSide != side))
            {
                // save the values
                this.Opponent = player;
                // This overload ignores notices for the local side, so Opponent is only set from
                // the other seat.
                this.OpposingPlayerID = player.PlayerID;
                this.OpposingSide = side;
            }// end if
        }


        /// <summary>
        /// This method returns the OnPlayerSeated
        /// </summary>
        internal void OnPlayerSeated(int playerID, SideEnum side)
        {
            // save the values
            this.OpposingPlayerID = playerID;
            // Unlike the Player overload, this one does not compare side with PlayingSide.
            this.OpposingSide = side;
        }


        /// <summary>
        /// This method returns the Setup
        /// </summary>
        internal void Setup(TableView tableView)
        {
            // if the tableView argument is valid
            if (tableView != null)
            {
                // If the white player is not on top
                if (tableView.WhiteOnTop == false)
                {
                    // Set the player names
                    TopPlayerLabel.Content = tableView.BlackPlayerName;
                    // Labels change only when WhiteOnTop is false; otherwise they keep what
                    // DrawHeaders or DisplayPlayer set.
                    TopPlayerRatingLabel.Content = "Rating: " + tableView.BlackRating;
                    BottomPlayerLabel.Content = tableView.WhitePlayerName;
                    BottomPlayerRatingLabel.Content = "Rating:" + tableView.WhiteRating;
                }// end if
            }// end if
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property gets or sets the value for 'Callback'.
        /// </summary>
        public NotificationServiceCallBack Callback
        {
            get { return callback; }
            set { callback = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'ChessMatch'.
        /// </summary>
        public ChessMatch ChessMatch
        {
            get { return chessMatch; }
            set { chessMatch = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'Client'.
        /// </summary>
        public NotificationService.NotificationServiceClient Client
        {
            get { return client; }
            set { client = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'CurrentTable'.
        /// </summary>
        public TableView CurrentTable
        {
            get { return currentTable; }
            set { currentTable = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'DraggedPiece'.
        /// </summary>
        public PieceBaseClass DraggedPiece
        {
            get { return draggedPiece; }
            set { draggedPiece = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'Dragging'.
        /// </summary>
        public bool Dragging
        {
            get { return dragging; }
            set { dragging = value; }
        }


        /// <summary>
        /// This property returns true if the 'Callback' exists.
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


        /// <summary>
        /// This property returns true if the 'ChessMatch' exists.
        /// </summary>
        public bool HasChessMatch
        {
            get
            {
                // initial value
                bool hasChessMatch = (this.ChessMatch != null);

                // return value
                return hasChessMatch;
            }
        }


        /// <summary>
        /// This property returns true if the 'Client' exists.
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


        /// <summary>
        /// This property returns true if the 'Opponent' exists.
        /// </summary>
        public bool HasOpponent
        {
            get
            {
                // initial value
                bool hasOpponent = (this.Opponent != null);

                // return value
                return hasOpponent;
            }
        }


        /// <summary>
        /// This property returns true if the 'OpposingPlayerID' exists.
        /// </summary>
        public bool HasOpposingPlayerID
        {
            // IDs of zero or below count as absent. 0 is also the value before any seat notice
            // arrives.
            get
            {
                // initial value
                bool hasOpposingPlayerID = (OpposingPlayerID > 0);
                
                // return value
                return hasOpposingPlayerID;
            }
        }


        /// <summary>
        /// This property returns true if the 'Receiver' exists.
        /// </summary>
        public bool HasReceiver
        {
            get
            {
                // initial value
                bool hasReceiver = (this.Receiver != null);

                // return value
                return hasReceiver;
            }
        }


        /// <summary>
        /// This property gets or sets the value for 'IncomingMessagesTimer'.
        /// </summary>
        public DispatcherTimer IncomingMessagesTimer
        {
            get { return incomingMessagesTimer; }
            set { incomingMessagesTimer = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'CurrentPlayer'.
        /// </summary>
        public Player CurrentPlayer
        {
            get { return currentPlayer; }
            set { currentPlayer = value; }
        }


        /// <summary>
        /// This property returns true if the 'CurrentPlayer' exists.
        /// </summary>
        public bool HasCurrentPlayer
        {
            get
            {
                // initial value
                bool hasCurrentPlayer = (this.CurrentPlayer != null);

                // return value
                return hasCurrentPlayer;
            }
        }


        /// <summary>
        /// This property returns true if the 'CurrentTable' exists.
        /// </summary>
        public bool HasCurrentTable
        {
            get
            {
                // initial value
                bool hasCurrentTable = (this.CurrentTable != null);

                // return value
                return hasCurrentTable;
            }
        }


        /// <summary>
        /// This property returns true if the 'DraggedPiece' exists.
        /// </summary>
        public bool HasDraggedPiece
        {
            get
            {
                // initial value
                bool hasDraggedPiece = (this.DraggedPiece != null);

                // return value
                return hasDraggedPiece;
            }
        }


        /// <summary>
        /// This property gets or sets the value for 'IsMouseDown'.
        /// </summary>
        public bool IsMouseDown
        {
            get { return isMouseDown; }
            set { isMouseDown = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'Opponent'.
        /// </summary>
        public Player Opponent
        {
            get { return opponent; }
            set { opponent = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'OpposingPlayerID'.
        /// </summary>
        public int OpposingPlayerID
        {
            get { return opposingPlayerID; }
            set { opposingPlayerID = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'OpposingSide'.
        /// </summary>
        public SideEnum OpposingSide
        {
            get { return opposingSide; }
            set { opposingSide = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'PlayingSide'.
        /// </summary>
        public SideEnum PlayingSide
        {
            // Compared with incoming sides in DisplayPlayer and OnPlayerSeated. It is set before
            // Init because Subscribe and the seat message both send it.
            get { return playingSide; }
            set { playingSide = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'Receiver'.
        /// </summary>
        public InboundReceiver Receiver
        {
            get { return receiver; }
            set { receiver = value; }
        }


        /// <summary>
        /// This property gets or sets the value for 'WhiteAtTop'.
        /// </summary>
        public bool WhiteAtTop
        {
            // Starts false, so a window opens with black at the top until FlipBoard toggles it.
            get { return whiteAtTop; }
            set { whiteAtTop = value; }
        }
        #endregion
    }
}
