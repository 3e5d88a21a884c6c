/*
 * Duplex WCF contract for live table notifications: each client session needs a callback
 * implementing INotificationServiceCallBack, through which the service pushes messages, game
 * requests, moves and game starts.
 */
using System.ServiceModel;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Interfaces
{
    [ServiceContract(
    SessionMode = SessionMode.Required,
    CallbackContract = typeof(INotificationServiceCallBack))]
    public interface INotificationService
    {
        /// <summary>
        /// Request-reply and initiating, so the client waits until the subscription for this
        /// player, table and side is registered.
        /// </summary>
        [OperationContract(IsOneWay = false, IsInitiating = true, IsTerminating = false)]
        void Subscribe(int playerID, int tableID, SideEnum side);

        /// <summary>
        /// Terminating: once it returns, the session ends and the channel takes no further calls.
        /// </summary>
        [OperationContract(IsOneWay = false, IsInitiating = false, IsTerminating = true)]
        void Unsubscribe(int playerID, int tableID);

        /// <summary>
        /// One-way: the client does not wait for delivery and receives no fault back.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendMessage(string message);

        [OperationContract(IsOneWay = true)]
        void SendMessageToTable(int senderPlayerID, string message, int tableID);

        [OperationContract(IsOneWay = true)]
        void SendPrivateMessage(Player sender, string message, int targetPlayerID, int targetTableID);

        [OperationContract(IsOneWay = true)]
        void SendGameRequest(GameRequest gameRequest);

        [OperationContract(IsOneWay = true)]
        void SendPieceMoved(Position oldPosition, Position newPosition, int tableID, int playerIDWhoMoved);

        [OperationContract(IsOneWay = true)]
        void SendStartGame(Player player, TableView table);
    }
}
