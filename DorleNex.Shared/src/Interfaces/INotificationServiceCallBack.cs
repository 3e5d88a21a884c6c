namespace DorleNex.Shared.Interfaces
{
    #region Using Directives

    using System.ServiceModel;

    using DorleNex.Shared.Objects;

    #endregion

    public interface INotificationServiceCallBack
    {
        /// <summary>
        /// One-way, so the service does not wait for the client to return.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ReceiveWebMessage(WebMessage message);
    }
}
