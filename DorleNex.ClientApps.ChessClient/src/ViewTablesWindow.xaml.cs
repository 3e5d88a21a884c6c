namespace DorleNex.ClientApps.ChessClient
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using DorleNex.ClientApps.ChessClient.ChessManagerService;
    using DorleNex.ClientApps.ChessClient.Security;
    using DorleNex.ClientApps.ChessClient.Util;
    using ObjectLibrary.BusinessObjects;

    /// <summary>
    /// This window shows the tables of the player's room as table cards, ten to a page.
    /// </summary>
    public partial class ViewTablesWindow : Window
    {
        #region Private Variables
        private Player loggedInPlayer;
        private List<TableView> tables;
        private int page = 1;
        #endregion

        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public ViewTablesWindow()
        {
            // call initialize component
            InitializeComponent();

            // the navigation buttons page through the tables
            TablesControl.NavigationControl.ClickHandler = new LorriFen.WPF.Controls.ButtonClickHandler(this.ClickHandler);
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// This method is called when the window is loaded: it loads and shows the tables.
        /// </summary>
        private void ViewTablesWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // the room remembered for this user (1 until another is saved)
                int roomID = new SecureUserData().RoomID;

                // only open tables when the filter asks for them
                bool openTablesOnly = FilterControl.ShowOpenTablesCheckBox.IsChecked;

                // Create the proxy
                ChessManagerServerClient proxy = new ChessManagerServerClient();

                // Load the tables
                this.Tables = proxy.GetTables(new GetTablesRequest(roomID, openTablesOnly)).GetTablesResult;

                // close the proxy
                proxy.Close();
            }
            catch (Exception error)
            {
                // show the error to the user
                MessageBoxHelper.ShowMessage(error.Message, "Unable to load the tables");
            }

            // Display the first page
            TablesControl.DisplayTables(this.Tables, this.Page);
        }

        /// <summary>
        /// This method handles the navigation buttons: 1 first, 2 previous, 3 next, 4 last page.
        /// </summary>
        public void ClickHandler(int buttonNumber, string buttonText)
        {
            // the number of pages
            int lastPage = (this.Tables == null) ? 1 : Math.Max(1, (this.Tables.Count + 9) / 10);

            // determine which button was pressed
            switch (buttonNumber)
            {
                case 1:
                    this.Page = 1;
                    break;
                case 2:
                    this.Page = Math.Max(1, this.Page - 1);
                    break;
                case 3:
                    this.Page = Math.Min(lastPage, this.Page + 1);
                    break;
                case 4:
                    this.Page = lastPage;
                    break;
            }

            // Display this page
            TablesControl.DisplayTables(this.Tables, this.Page);
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property gets or sets the player who sits at a table from this window.
        /// </summary>
        public Player LoggedInPlayer
        {
            get { return loggedInPlayer; }
            set { loggedInPlayer = value; }
        }

        /// <summary>
        /// This property gets or sets the page shown, starting at 1.
        /// </summary>
        public int Page
        {
            get { return page; }
            set { page = value; }
        }

        /// <summary>
        /// This property gets or sets the tables loaded from the server.
        /// </summary>
        public List<TableView> Tables
        {
            get { return tables; }
            set { tables = value; }
        }
        #endregion
    }
}
