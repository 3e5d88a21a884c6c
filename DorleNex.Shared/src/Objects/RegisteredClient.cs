/*
 * Bundles a callback interface, player and table IDs, a side and a security token for one client.
 * The class only stores these values and applies no checks to them.
 */
using System;

using DorleNex.Shared.Interfaces;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class RegisteredClient
    {
        #region Private Fields
        /// <summary>
        /// Null when the parameterless constructor was used and the property has not been set
        /// since.
        /// </summary>
        INotificationServiceCallBack callBack;
        int playerID;
        int tableID;
        SideEnum side;
        /// <summary>
        /// A Guid handed in with the other values; nothing here generates or compares it.
        /// </summary>
        Guid securityToken;
        #endregion
        #region Constructors
        /// <summary>
        /// The values are set afterwards through the properties.
        /// </summary>
        public RegisteredClient() {
        }
        /// <summary>
        /// Takes every value at once, in the same order as the fields.
        /// </summary>
        public RegisteredClient(INotificationServiceCallBack callBack, int playerID, int tableID, SideEnum side, Guid securityToken) {
            this.CallBack = callBack;
            this.PlayerID = playerID;
            this.TableID = tableID;
            this.Side = side;
            this.SecurityToken = securityToken;
        }
        #endregion

        #region Public Properties
        public INotificationServiceCallBack CallBack {
            get {
                return callBack;
            }
            set {
                callBack = value;
            }
        }
        public int PlayerID {
            get {
                return playerID;
            }
            set {
                playerID = value;
            }
        }
        public Guid SecurityToken {
            get {
                return securityToken;
            }
            set {
                securityToken = value;
            }
        }
        public SideEnum Side {
            get {
                return side;
            }
            set {
                side = value;
            }
        }
        public int TableID {
            get {
                return tableID;
            }
            set {
                tableID = value;
            }
        }
        #endregion
    }
}
