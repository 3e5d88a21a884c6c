using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using ObjectLibrary.BusinessObjects;
using DorleNex.ServerApps.Shared.Objects;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Delegates;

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
        private Server server;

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
            List<RegisteredClient> registeredClients = FindRegisteredClientsForTable(tableID);

            if (senderPlayerID > 0 && tableID > 0 && DataGateway.ListHelper.HasOneOrMoreItems(registeredClients))
            {
                foreach (RegisteredClient rc in registeredClients)
                {
                    if (rc.PlayerID != senderPlayerID)
                    {
                        if (rc.CallBack != null)
                        {
                           rc.CallBack.ReceiveMessage(message);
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
            INotificationServiceCallBack callBack = FindCallBack(targetPlayerID, targetTableID);
            if (callBack != null)
            {
                callBack.ReceiveMessage(message);
            }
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
                    RegisteredClients.Add(registeredClient);

                    Player player = Gateway.FindPlayer(playerID);
                    if (player != null && HasServer)
                    {
                        Server(player.Name + " has subscribed.");
                    }
                }
            }
            catch (Exception ex)
            {
                string s = ex.ToString();
                // do nothing
            }
        }

        public void Unsubscribe(int playerID, int tableID)
        {
            if (playerID > 0 && tableID > 0 && HasRegisteredClients)
            {
                RegisteredClient registeredClient = FindRegisteredClient(playerID, tableID);
                if (registeredClient != null)
                {
                    int index = FindClientIndex(registeredClient);
                    if (index > -1 && index < RegisteredClients.Count)
                    {
                        RegisteredClients.RemoveAt(index);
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

        public Server Server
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
