/*
 * Pairs a TableView with a side to play as one invitation value. It only stores the two, and
 * HasTable reports whether a table was supplied.
 */
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class TableInvitation
    {
        #region Private Fields
        TableView table;
        SideEnum sideToPlay;
        #endregion
        #region Constructors
        /// <summary>
        /// Neither argument is checked, so a null table view is kept and shows up as HasTable
        /// false.
        /// </summary>
        public TableInvitation(TableView tableView, SideEnum sideToPlay) {
            this.Table = tableView;
            this.SideToPlay = sideToPlay;
        }
        #endregion
        #region Public Properties
        public bool HasTable {
            get {
                bool result = (this.Table != null);
                return result;
            }
        }
        public SideEnum SideToPlay {
            get {
                return sideToPlay;
            }
            set {
                sideToPlay = value;
            }
        }
        public TableView Table {
            get {
                return table;
            }
            set {
                table = value;
            }
        }
        #endregion
    }
}
