namespace DorleNex.ClientApps.ChessClient
{
    using System.Collections.Concurrent;
    using DorleNex.Shared.Objects;

    /// <summary>
    /// Holds the messages the notification callback receives until the board's timer takes them,
    /// first in, first out. The callback runs on a worker thread and the timer on the UI thread.
    /// </summary>
    public class InboundReceiver
    {
        #region Private Variables
        private readonly ConcurrentQueue<WebMessage> messages = new ConcurrentQueue<WebMessage>();
        #endregion

        #region Methods
        /// <summary>
        /// This method queues a received message.
        /// </summary>
        public void AddIncomingMessage(WebMessage webMessage)
        {
            messages.Enqueue(webMessage);
        }

        /// <summary>
        /// This method returns the oldest queued message, or null when none is waiting.
        /// </summary>
        public WebMessage GetNextMessage()
        {
            // initial value
            WebMessage message = null;

            // take the oldest message, if any
            messages.TryDequeue(out message);

            // return value
            return message;
        }
        #endregion
    }
}
