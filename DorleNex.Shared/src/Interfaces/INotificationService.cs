/*
 * Session-based WCF contract with a duplex callback. Subscribe and SendWebMessage can open a
 * session, while Unsubscribe cannot start one and ends it. SendWebMessage is one-way, so the
 * caller does not wait for a reply, and messages reach clients through
 * INotificationServiceCallBack.
 */
namespace DorleNex.Shared.Interfaces
{
    #region Using Directives

    using System;
    using System.ServiceModel;

    using DorleNex.Shared.Objects;

    using ObjectLibrary.Enumerations;

    #endregion

    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(INotificationServiceCallBack))]
    public interface INotificationService
    {
        [OperationContract(IsOneWay = false, IsInitiating = true)]
        void Subscribe(int playerID, int tableID, SideEnum side, Guid securityToken);

        [OperationContract(IsOneWay = false, IsInitiating = false, IsTerminating = true)]
        void Unsubscribe(int playerID, int tableID, Guid securityToken);

        [OperationContract(IsOneWay = true)]
        void SendWebMessage(WebMessage message);
    }
}
