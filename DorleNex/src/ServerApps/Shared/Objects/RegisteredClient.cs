/*
 * Bundles a notification callback with the player ID, table ID and side it belongs to; the
 * constructor sets all four, and the properties can replace them later.
 */
using DorleNex.ServerApps.Shared.Interfaces;
using ObjectLibrary.Enumerations;
namespace DorleNex.ServerApps.Shared.Objects
{
    public class RegisteredClient
    {
        #region Class Members
        private INotificationServiceCallBack callBack;
        private int playerID;
        private int tableID;
        private SideEnum side;
        #endregion

        #region Public Constructor
        /// <summary>
        /// Values are stored as given with no checks, so zero or repeated IDs are accepted.
        /// </summary>
        public RegisteredClient(INotificationServiceCallBack callBack, int playerID, int tableID, SideEnum side)
        {
          this.CallBack = callBack;
          this.PlayerID = playerID;
          this.TableID = tableID;
          this.Side = side;
        }
        #endregion

        #region Public Properties
        public INotificationServiceCallBack CallBack
        {
            get { return this.callBack; }
            set { this.callBack = value; }
        }

        public int PlayerID
        {
            get { return this.playerID; }
            set { this.playerID = value; }
        }

        public SideEnum Side
        {
            get { return this.side; }
            set { this.side = value; }
        }

        public int TableID
        {
            get { return this.tableID; }
            set { this.tableID = value; }
        }
        #endregion
    }
}
