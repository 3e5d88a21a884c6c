namespace DorleNex.ClientApps.ChessClient
{
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using DorleNex.ClientApps.ChessClient.Util;
    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    /// <summary>
    /// This class contains support for the 'GameView'.
    /// </summary>
    public partial class GameView : Window
    {
        #region Private Variables
        /// <summary>
        /// Null when the parameterless constructor is used, so HasCurrentPlayer is false and the
        /// tables window receives a null player.
        /// </summary>
        private Player loggedInPlayer;
        private TableView currentTable;
        /// <summary>
        /// Nothing in this class creates the timer; HasAutoSitTimer stays false until one is
        /// assigned through AutoSitTimer.
        /// </summary>
        private DispatcherTimer autoSitTimer;
        #endregion

        #region Constructors
        /// <summary>
        /// This method returns a new instance of this object.
        /// </summary>
        public GameView()
        {
            // Leaves LoggedInPlayer null; use the Player overload when the tables window needs to
            // know who is signed in.
            InitializeComponent();
        }

        /// <summary>
        /// This method returns a new instance of this object.
        /// </summary>
        public GameView(Player currentPlayer)
        {
            // call InitializeComponent
            InitializeComponent();

            // Set LoggedInPlayer to the passed in currentPlayer
            LoggedInPlayer = currentPlayer;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// This method is called when GameView Closing fires
        /// </summary>
        public void GameView_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// This method is called when 'NewTableButton' Click fires
        /// </summary>
        public void NewTableButton_Click(Object sender, EventArgs e)
        {
            // Create a new instance of a 'MainBoard' object.
            MainBoard mainBoard = new MainBoard();

            // Set WindowState to 'Normal'
            mainBoard.WindowState = System.Windows.WindowState.Normal;

            // Determine the horizontal center of the 'MenuCanvas'
            mainBoard.Left = (this.ActualWidth / 2) - 406;

            // Set the Top
            mainBoard.Top = 168;

            // call Show
            mainBoard.Show();
        }

        /// <summary>
        /// This method is called when the ViewTablesButton is clicked.
        /// </summary>
        public void ViewTableButton_Click(Object sender, EventArgs e)
        {
            // Create a new instance of a 'ViewTablesWindow' object.
            ViewTablesWindow viewTablesWindow = new ViewTablesWindow();

            // Set the loggedInPlayer
            viewTablesWindow.LoggedInPlayer = this.LoggedInPlayer;

            // Set the Window Startup location
            viewTablesWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // call ShowDialog
            viewTablesWindow.ShowDialog();
        }
        #endregion

        #region Methods
        #endregion

        #region Properties
        /// <summary>
        /// This property gets or sets the value for 'AutoSitTimer'.
        /// </summary>
        public DispatcherTimer AutoSitTimer
        {
            get { return autoSitTimer; }
            // Replacing the timer does not stop the previous one; a running DispatcherTimer keeps
            // ticking until it is stopped.
            set { autoSitTimer = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'LoggedInPlayer'.
        /// </summary>
        public Player LoggedInPlayer
        {
            get { return loggedInPlayer; }
            set { loggedInPlayer = value; }
        }

        /// <summary>
        /// This property gets or sets the 'CurrentTable'.
        /// </summary>
        public TableView CurrentTable
        {
            get { return currentTable; }
            set { currentTable = value; }
        }

        /// <summary>
        /// This property returns true if this object has an 'AutoSitTimer'.
        /// </summary>
        public Boolean HasAutoSitTimer
        {
            get
            {
                // initial value
                Boolean hasAutoSitTimer = (this.AutoSitTimer != null);

                // return value
                return hasAutoSitTimer;
            }
        }

        /// <summary>
        /// This property returns true if this object has a 'CurrentPlayer'.
        /// </summary>
        public Boolean HasCurrentPlayer
        {
            // Despite its name, this reports on LoggedInPlayer, the player passed to the
            // constructor.
            get
            {
                // initial value
                Boolean hasCurrentPlayer = (LoggedInPlayer != null);

                // return value
                return hasCurrentPlayer;
            }
        }

        /// <summary>
        /// This property returns true if this object has a 'CurrentTable'.
        /// </summary>
        public Boolean HasCurrentTable
        {
            // CurrentTable is never set inside this class, so this stays false unless a table is
            // assigned from outside.
            get
            {
                // initial value
                Boolean hasCurrentTable = (CurrentTable != null);

                // return value
                return hasCurrentTable;
            }
        }
        #endregion
    }
}
