namespace DorleNex.Shared.Interfaces
{
    #region Using Directives

    using System.ServiceModel;

    using DorleNex.Shared.Objects;

    #endregion

    public interface INotificationServiceCallBack
    {
        /// <summary>
        /// Not one-way, so the service waits for each client to return.
        /// </summary>
        [OperationContract]
        void ReceiveWebMessage(WebMessage message);
    }
}
