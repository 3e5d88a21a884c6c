/*
 * Data object passed as a notification between server and clients. It carries message text and
 * type, sender and target (each as a Player, player ID and side), a table ID, piece and square
 * IDs, sent and processed flags with a send time, a duration and a Guid security token. Every
 * property is a plain get and set over its own field, with no checks or defaults beyond the field
 * defaults.
 */
namespace DorleNex.Shared.Objects {
    #region Using Directives

    using System;

    using DorleNex.Shared.Interfaces;

    using ObjectLibrary;
    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    #endregion

    public class WebMessage
    {
        #region Instance Variables

        private int duration;
        private string message;
        private MessageTypeEnum messageType;
        private string pieceID;
        private string boardSquareID;
        private bool processed;
        /// <summary>
        /// Sender, senderPlayerID and senderSide are separate fields, and nothing in this class
        /// keeps them consistent with one another; the same holds for target and its ID and side.
        /// </summary>
        private Player sender;
        private SideEnum senderSide;
        private int senderPlayerID;
        private bool sent;
        private DateTime sentTime;
        private int tableID;
        private Player target;
        private int targetPlayerID;
        private SideEnum targetPlayerSide;
        /// <summary>
        /// A Guid that travels with each message; INotificationService's Subscribe and Unsubscribe
        /// also take one.
        /// </summary>
        private Guid securityToken;

        #endregion

        #region Public Methods

        /// <summary>
        /// MemberwiseClone copies each field as it stands, so the clone shares the same Sender and
        /// Target Player objects as the original. Changing one of those Players through the clone
        /// also changes it for the original. Strings, the Guid, the DateTime and the enums need no
        /// deeper copy, because they are values or immutable.
        /// </summary>
        public WebMessage Clone() {
            WebMessage webMessageClone = null;

            try {
                webMessageClone = MemberwiseClone() as WebMessage;
            }
            catch (Exception ex) {
                string error = ex.ToString();
            }
            return webMessageClone;
        }

        #endregion

        #region Public Properties

        public string BoardSquareID {
            get {
                return boardSquareID;
            }
            set {
                boardSquareID = value;
            }
        }

        /// <summary>
        /// No unit is fixed here; the value is stored as given.
        /// </summary>
        public int Duration {
            get {
                return duration;
            }
            set {
                duration = value;
            }
        }

        public string Message {
            get {
                return message;
            }
            set {
                message = value;
            }
        }

        public MessageTypeEnum MessageType {
            get {
                return messageType;
            }
            set {
                messageType = value;
            }
        }

        public string PieceID {
            get {
                return pieceID;
            }
            set {
                pieceID = value;
            }
        }

        /// <summary>
        /// Processed and Sent are only stored flags; no code in this class sets or reads them.
        /// </summary>
        public bool Processed {
            get {
                return processed;
            }
            set {
                processed = value;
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

        public Player Sender {
            get {
                return sender;
            }
            set {
                sender = value;
            }
        }

        public int SenderPlayerID {
            get {
                return senderPlayerID;
            }
            set {
                senderPlayerID = value;
            }
        }

        public SideEnum SenderSide {
            get {
                return senderSide;
            }
            set {
                senderSide = value;
            }
        }

        public bool Sent {
            get {
                return sent;
            }
            set {
                sent = value;
            }
        }

        public DateTime SentTime {
            get {
                return sentTime;
            }
            set {
                sentTime = value;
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

        public Player Target {
            get {
                return target;
            }
            set {
                target = value;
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

        public SideEnum TargetPlayerSide {
            get {
                return targetPlayerSide;
            }
            set {
                targetPlayerSide = value;
            }
        }

        #endregion
    }
}
