namespace DorleNex.ClientApps.ChessClient
{
    using System;
    using System.ServiceModel;
    using NotificationService;
    using DorleNex.Shared.Objects;

    /// <summary>
    /// This object class is used for client callback messages.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class NotificationServiceCallBack : INotificationServiceCallback
    {
        #region Private Variables
        /// <summary>
        /// Set only by the two-argument constructor; it stays 0 otherwise.
        /// </summary>
        private Int32 tableID;
        private Int32 playerID;
        /// <summary>
        /// Not set by either constructor; HasClient is false until a client is assigned.
        /// </summary>
        private NotificationServiceClient client;
        private MainBoard board;
        #endregion
        
        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public NotificationServiceCallBack()
        {
        }
       
        /// <summary>
        /// This constructor creates a new instance of this object
        /// that sets the TableID and PlayerID
        /// </summary>
        public NotificationServiceCallBack(int playerID, int tableID)
        {
            // Set the playerID
            this.PlayerID = playerID;
         
            // Set the TableID
            this.TableID = tableID;
        }
        #endregion
        
        #region Methods
        //+=============================================+
        //|This calls when new message is received from
        //|the server.
        //+=============================================+
        /// <summary>
        /// This method receives a new WebMessage from the server
        /// that can be a time update.
        /// </summary>
        public void ReceiveWebMessage(WebMessage webMessage)
        {
            // If the board exists and the webMessage object exists
            if ((HasBoard) && (webMessage != null))
            {
                // Because of UseSynchronizationContext = false, WCF calls this on a worker thread,
                // not the UI thread, so AddIncomingMessage must dispatch any UI work itself. A
                // message is dropped when no Board is attached or the message is null.
                this.Board.AddIncomingMessage(webMessage);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property gets or sets the value for 'Board'.
        /// </summary>
        public MainBoard Board
        {
            // Must be assigned before messages arrive, because messages received while it is null
            // are discarded.
            get { return board; }
            set { board = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Client'.
        /// </summary>
        public NotificationServiceClient Client
        {
            get { return client; }
            set { client = value; }
        }

        /// <summary>
        /// This property returns true if this object has a 'Board'.
        /// </summary>
        public Boolean HasBoard
        {
            get
            {
                // initial value
                Boolean hasBoard = (Board != null);

                // return value
                return hasBoard;
            }
        }

        /// <summary>
        /// This property returns true if this object has a 'Client'.
        /// </summary>
        public Boolean HasClient
        {
            get
            {
                // initial value
                Boolean hasClient = (this.Client != null);

                // return value
                return hasClient;
            }
        }
      
        /// <summary>
        /// This gets or sets the value for 'PlayerID'.
        /// </summary>
        public Int32 PlayerID
        {
            get { return playerID; }
            set { playerID = value; }
        }

        /// <summary>
        /// This gets or sets the value for 'TableID'.
        /// </summary>
        public Int32 TableID
        {
            get { return tableID; }
            set { tableID = value; }
        }
        #endregion
    }
}
