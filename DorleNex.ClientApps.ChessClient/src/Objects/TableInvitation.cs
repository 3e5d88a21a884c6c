namespace DorleNex.ClientApps.ChessClient.Objects
{
    using System;
    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    /// <summary>
    /// This class contains support for the 'TableInvitation'.
    /// </summary>
    public class TableInvitation
    {
        #region Private Variables
        /// <summary>
        /// May be null, since the constructor does not check tableView; test HasTable before use.
        /// </summary>
        private TableView table;
        /// <summary>
        /// The side the invited player would take at this table.
        /// </summary>
        private SideEnum sideToPlay;
        #endregion
        
        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// It takes a TableView and a SideEnum.
        /// </summary>
        public TableInvitation(TableView tableView, SideEnum sideToPlay)
        {
            // Set the Table
            this.Table = tableView;

            // Set the SideENum
            this.SideToPlay = sideToPlay;
        }
        #endregion
        
        #region Methods
        #endregion

        #region Properties
        /// <summary>
        /// This property returns true if this object has a 'Table'.
        /// </summary>
        public Boolean HasTable
        {
            get
            {
                // initial value
                Boolean hasTable = (this.Table != null);

                // return value
                return hasTable;
            }
        }

        /// <summary>
        /// This property gets or sets the value for 'SideToPlay'.
        /// </summary>
        public SideEnum SideToPlay
        {
            get { return sideToPlay; }
            set { sideToPlay = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Table'.
        /// </summary>
        public TableView Table
        {
            get { return table; }
            set { table = value; }
        }

        #endregion
    }
}
