/*
 * Serializable base for requests made at a table, such as ChangeSidesRequest. It records who asks
 * and whom, the table, the request type, when the request was made and how long it stays open. It
 * also holds the response and three callbacks for the accepted, declined and expired outcomes.
 * Expired is the only computed value: it compares the time since RequestTime with RequestDuration
 * in seconds.
 */
using System;

using DorleNex.Shared.Delegates;
using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Objects;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Objects
{
    [Serializable]
    public class RequestBaseClass : IRequest
    {
        #region Private Fields
        /// <summary>
        /// Player IDs and Player objects are stored independently; setting one does not fill in the
        /// other.
        /// </summary>
        private int requestorPlayerID;
        private int targetPlayerID;
        /// <summary>
        /// Lifetime in seconds, compared against TotalSeconds in Expired; it is 0 unless set.
        /// </summary>
        private int requestDuration;
        private int tableID;
        private Player requestor;
        private Player targetPlayer;
        private RequestTypeEnum requestType;
        /// <summary>
        /// Callbacks stored for the three outcomes; this class itself never invokes them.
        /// </summary>
        private RequestResponseCallBack onRequestAccepted;
        private RequestResponseCallBack onRequestDeclined;
        private RequestResponseCallBack onRequestExpired;
        private DateTime requestTime;
        Guid requestID;
        ResponseEnum response;
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves RequestTime at DateTime.MinValue and RequestDuration at 0, so Expired is true
        /// until both are set.
        /// </summary>
        public RequestBaseClass() {
        }
        /// <summary>
        /// Stamps RequestTime with the current local time. RequestDuration is still 0, so the
        /// request expires as soon as any time passes unless a duration is set.
        /// </summary>
        public RequestBaseClass(int requestorPlayerID, int tableID, RequestTypeEnum requestType) {
            this.RequestorPlayerID = requestorPlayerID;
            this.TableID = tableID;
            this.RequestType = requestType;
            this.RequestTime = DateTime.Now;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Example: with duration 30, a request made 31 seconds ago gives 31 &gt; 30, so it is
        /// expired; at exactly 30 seconds it is not yet expired. If the calculation throws, the
        /// request is treated as expired.
        /// </summary>
        public bool Expired {
            get {
                bool result = false;
                double seconds = 0;
                try {
                    seconds = (DateTime.Now - this.RequestTime).TotalSeconds;
                    result = (seconds > this.RequestDuration);
                }
                catch (Exception exc) {
                    string excInfo = exc.ToString();
                    result = true;
                }
                return result;
            }
        }
        public bool HasRequestor {
            get {
                bool result = (this.Requestor != null);
                return result;
            }
        }
        public bool HasTableID {
            get {
                // Only positive table IDs count; 0 and negative values mean no table.
                bool result = (this.TableID > 0);
                return result;
            }
        }
        public bool HasTargetPlayer {
            get {
                bool result = (this.TargetPlayer != null);
                return result;
            }
        }
        public RequestResponseCallBack OnRequestAccepted {
            get {
                return onRequestAccepted;
            }
            set {
                onRequestAccepted = value;
            }
        }
        public RequestResponseCallBack OnRequestDeclined {
            get {
                return onRequestDeclined;
            }
            set {
                onRequestDeclined = value;
            }
        }
        public RequestResponseCallBack OnRequestExpired {
            get {
                return onRequestExpired;
            }
            set {
                onRequestExpired = value;
            }
        }
        public int RequestDuration {
            get {
                return requestDuration;
            }
            set {
                requestDuration = value;
            }
        }
        /// <summary>
        /// Neither constructor sets this; callers assign it.
        /// </summary>
        public Guid RequestID {
            get {
                return requestID;
            }
            set {
                requestID = value;
            }
        }
        public Player Requestor {
            get {
                return requestor;
            }
            set {
                requestor = value;
            }
        }
        public int RequestorPlayerID {
            get {
                return requestorPlayerID;
            }
            set {
                requestorPlayerID = value;
            }
        }
        public DateTime RequestTime {
            get {
                return requestTime;
            }
            set {
                requestTime = value;
            }
        }
        public RequestTypeEnum RequestType {
            get {
                return requestType;
            }
            set {
                requestType = value;
            }
        }
        /// <summary>
        /// Stored only; nothing here changes it when Expired becomes true.
        /// </summary>
        public ResponseEnum Response {
            get {
                return response;
            }
            set {
                response = value;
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
        public Player TargetPlayer {
            get {
                return targetPlayer;
            }
            set {
                targetPlayer = value;
            }
        }
        public int TargetPlayerID {
            get {
                return targetPlayerID;
            }
            set {
                targetPlayerID = value;
            }
        }
        #endregion
    }
}
