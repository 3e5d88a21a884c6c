/*
 * Operations the notification service calls on each subscribed client; ReceivePieceMoved carries
 * the same arguments as SendPieceMoved, and ReceiveStartGame passes only the table.
 */
using System.ServiceModel;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Interfaces
{
    public interface INotificationServiceCallBack
    {
        [OperationContract]
        void ReceiveMessage(string message);

        [OperationContract]
        void ReceiveGameRequest(GameRequest gameRequest);

        [OperationContract]
        void ReceivePieceMoved(Position oldPosition, Position newPosition, int tableID, int playerIDWhoMoved);

        [OperationContract]
        void ReceivePlayerSeatedNotification(Player player, int tableID, SideEnum side);

        [OperationContract]
        void ReceiveStartGame(TableView table);
    }
}
