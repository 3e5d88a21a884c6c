using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Delegates;

using DataGateway;

namespace DorleNex.ServerApps.Services.NotificationService
{
    /// <summary>
    /// Remember, every INotificationServiceCallBack is represented as one RegisteredClient
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
                 ConcurrencyMode = ConcurrencyMode.Multiple)]
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class NotificationService : INotificationService
    {
        #region ----- Members -----

        private List<RegisteredClient> registeredClients;
        // the single instance takes calls on many threads at once, so every use of the list holds this lock
        private readonly object registeredClientsLock = new object();
        private ServerMessageCallBack server;

        #endregion


        #region ----- Constructors -----

        /// <summary>
        /// Default Constructor needed!
        /// </summary>
        public NotificationService()
        {
            RegisteredClients = new List<RegisteredClient>();
        }

        #endregion


        #region ----- Help Methods -----

        private INotificationServiceCallBack FindCallBack(int playerID, int tableID)
        {
            INotificationServiceCallBack callBack = null;

            if (HasRegisteredClients)
            {
                lock (registeredClientsLock)
                foreach (RegisteredClient rc in RegisteredClients)
                {
                    if (rc.PlayerID == playerID && rc.TableID == tableID)
                    {
                        callBack = rc.CallBack;
                        break;
                    }
                }
            }

            return callBack;
        }

        private int FindClientIndex(RegisteredClient client)
        {
            int index = -1;
            int position = -1;

            if (client != null && HasRegisteredClients)
            {
                lock (registeredClientsLock)
                foreach (RegisteredClient rc in RegisteredClients)
                {
                    position++;
                    if (rc.PlayerID == client.PlayerID && rc.TableID == client.TableID)
                    {
                        index = position;
                        break;
                    }
                }
            }
          
            return index;
        }

        private RegisteredClient FindRegisteredClient(int playerID, int tableID)
        {
            RegisteredClient registeredClient = null;

            if (HasRegisteredClients)
            {
                lock (registeredClientsLock)
                foreach (RegisteredClient rc in RegisteredClients)
                {
                    if (rc.TableID == tableID && rc.PlayerID == playerID)
                    {
                        registeredClient = rc;
                        break;
                    }
                }
            }
            
            return registeredClient;
        }

        private List<RegisteredClient> FindRegisteredClientsForTable(int tableID)
        {
            List<RegisteredClient> registeredClients = new List<RegisteredClient>();
                        
            if (HasRegisteredClients && tableID > 0)
            {
                lock (registeredClientsLock)
                foreach (RegisteredClient rc in RegisteredClients)
                {
                    if (rc.TableID == tableID)
                    {
                        registeredClients.Add(rc);
                    }
                }
            }

            return registeredClients;
        }

        /// <summary>
        /// A client that cannot be reached does not stop the delivery to the others
        /// </summary>
        private void Deliver(INotificationServiceCallBack callBack, WebMessage message)
        {
            try
            {
                if (callBack != null)
                {
                    callBack.ReceiveWebMessage(message);
                }
            }
            catch (Exception ex)
            {
                if (HasServer)
                {
                    Server("A message could not be delivered: " + ex.Message);
                }
            }
        }

        private WebMessage NewChatMessage(int senderPlayerID, string message, int tableID)
        {
            WebMessage webMessage = new WebMessage();
            webMessage.MessageType = MessageTypeEnum.ChatMessage;
            webMessage.Message = message;
            webMessage.SenderPlayerID = senderPlayerID;
            webMessage.TableID = tableID;
            return webMessage;
        }

        #endregion


        #region ----- INotificationService Implementation -----

        public void Init()
        {
            // do nothing
        }

        /// <summary>
        /// GameRequest is not used here! It is called from LobbyManagerService!
        /// </summary>
        public void SendGameRequest(GameRequest gameRequest)
        {
            // do nothing
        }

        /// <summary>
        /// GameRequestResponse is not used here! It is called from LobbyManagerService!
        /// </summary>
        public void SendGameRequestResponse(GameRequest gameRequest)
        {
            // do nothing
        }

        /// <summary>
        /// Publish message to all clients
        /// </summary>
        public void SendMessage(string message)
        {
            if (HasServer)
            {
                Server(message);
            }
        }

        /// <summary>
        /// Sends a message to all clients, excluding the sender, that are associated with specified table
        /// </summary>
        /// <param name="senderPlayerID">This Client is excluded from receiving this message, because it is the sender</param>
        /// <param name="tableID">Only send to clients with this tableID</param>
        public void SendMessageToTable(int senderPlayerID, string message, int tableID)
        {
            SendWebMessage(NewChatMessage(senderPlayerID, message, tableID));
        }

        /// <summary>
        /// Sends the message to its target player at the message's table, or, without a target, to
        /// all clients at that table, excluding the sender
        /// </summary>
        public void SendWebMessage(WebMessage message)
        {
            if (message == null)
            {
                return;
            }

            if (message.TargetPlayerID > 0)
            {
                Deliver(FindCallBack(message.TargetPlayerID, message.TableID), message);
            }
            else
            {
                List<RegisteredClient> registeredClients = FindRegisteredClientsForTable(message.TableID);

                if (message.SenderPlayerID > 0 && DataGateway.ListHelper.HasOneOrMoreItems(registeredClients))
                {
                    foreach (RegisteredClient rc in registeredClients)
                    {
                        if (rc.PlayerID != message.SenderPlayerID)
                        {
                            Deliver(rc.CallBack, message);
                        }
                    }
                }
            }
        }

        public void SendPieceMoved(Position oldPosition, Position newPosition, int tableID, int playerIDWhoMoved)
        {
            // wir machen das nicht :-(
        }

        public void SendPrivateMessage(Player sender, string message, int targetPlayerID, int targetTableID)
        {
            WebMessage webMessage = NewChatMessage(sender == null ? 0 : sender.PlayerID, message, targetTableID);
            webMessage.Sender = sender;
            webMessage.TargetPlayerID = targetPlayerID;
            SendWebMessage(webMessage);
        }

        public void SendStartGame(Player player, TableView table)
        {
            // do nothing
        }

        /// <summary>
        /// Subscribe to Service
        /// </summary>
        public void Subscribe(int playerID, int tableID)
        {
            try
            {
                INotificationServiceCallBack callBack = OperationContext.Current.GetCallbackChannel<INotificationServiceCallBack>();

                // new registered client, if it does not already exist
                RegisteredClient registeredClient = FindRegisteredClient(playerID, tableID);
                if (registeredClient == null)
                {
                    registeredClient = new RegisteredClient();
                    registeredClient.PlayerID = playerID;
                    registeredClient.TableID = tableID;

                    // callback reference so we can make a callback later to this client
                    registeredClient.CallBack = callBack;

                    // register to list
                    lock (registeredClientsLock)
                    RegisteredClients.Add(registeredClient);

                    Player player = Gateway.FindPlayer(playerID);
                    if (player != null && HasServer)
                    {
                        Server(player.Name + " has subscribed.");
                    }
                }
                else
                {
                    // a client that subscribes again is reached through its new channel
                    registeredClient.CallBack = callBack;
                }
            }
            catch (Exception ex)
            {
                if (HasServer)
                {
                    Server("A subscription failed: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Subscribe to Service, keeping the side played and the token given
        /// </summary>
        public void Subscribe(int playerID, int tableID, SideEnum side, Guid securityToken)
        {
            Subscribe(playerID, tableID);

            RegisteredClient registeredClient = FindRegisteredClient(playerID, tableID);
            if (registeredClient != null)
            {
                registeredClient.Side = side;
                registeredClient.SecurityToken = securityToken;
            }
        }

        public void Unsubscribe(int playerID, int tableID, Guid securityToken)
        {
            Unsubscribe(playerID, tableID);
        }

        public void Unsubscribe(int playerID, int tableID)
        {
            if (playerID > 0 && tableID > 0 && HasRegisteredClients)
            {
                RegisteredClient registeredClient = FindRegisteredClient(playerID, tableID);
                if (registeredClient != null)
                {
                    // the index found is removed before another call can change the list
                    lock (registeredClientsLock)
                    {
                        int index = FindClientIndex(registeredClient);
                        if (index > -1 && index < RegisteredClients.Count)
                        {
                            RegisteredClients.RemoveAt(index);
                        }
                    }
                }
            }
        }

        #endregion


        #region ----- Public Properties ----- 

        public INotificationServiceCallBack CallBack
        {
            get
            {
                return OperationContext.Current.GetCallbackChannel<INotificationServiceCallBack>();
            }
        }

        public bool HasRegisteredClients
        {
            get
            {
                return RegisteredClients != null;
            }
        }

        public bool HasServer
        {
            get
            {
                return Server != null;
            }
        }

        public ServerMessageCallBack Server
        {
            get { return server; }
            set { server = value; }
        }

        public List<RegisteredClient> RegisteredClients
        {
            get { return registeredClients; }
            set { registeredClients = value; }
        }

        #endregion
    }
}
