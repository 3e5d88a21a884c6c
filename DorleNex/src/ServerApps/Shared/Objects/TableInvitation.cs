/*
 * Pairs a table view with the side the invited player is to take; the constructor sets both, and
 * they can be replaced later.
 */
using ObjectLibrary.Enumerations;
using ObjectLibrary.BusinessObjects;
namespace DorleNex.ServerApps.Shared.Objects
{
    public class TableInvitation
    {
        #region Class Members
        private TableView table;
        private SideEnum sideToPlay;
        #endregion

        #region Public Properties
        /// <summary>
        /// Only checks for null; the constructor accepts a null table view.
        /// </summary>
        public bool HasTable 
        {
            get 
            { 
                bool hasTable = (this.Table != null);
                return hasTable;
            }
        }

        public SideEnum SideToPlay
        {
            get { return this.sideToPlay; }
            set { this.sideToPlay = value; }
        }

        public TableView Table
        {
            get { return this.table; }
            set { this.table = value; }
        }
        #endregion

        #region Constructor
        public TableInvitation(TableView tableView, SideEnum sideToPlay)
        {
          this.Table = tableView;
          this.SideToPlay = sideToPlay;
        }
        #endregion
    }
}
