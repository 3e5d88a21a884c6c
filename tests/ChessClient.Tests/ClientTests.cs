/*
 * Exercises two client-side classes without a server. SecureUserData's saved settings are read
 * back by a fresh instance. InboundReceiver queues messages added on another thread and hands them
 * out in order. ReceiverCallback ties an InboundReceiver to the notification contract, so the
 * server tests can collect what the server pushes to each subscriber.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using DorleNex.ClientApps.ChessClient;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using DorleNex.ClientApps.ChessClient.NotificationService;
using DorleNex.ClientApps.ChessClient.Security;
using DorleNex.Shared.Objects;
using Xunit;

namespace ChessClient.Tests
{
    public class ClientTests
    {
        [Fact]
        public void RememberedNameAndPasswordComeBackAndThePasswordIsNotStoredAsTyped()
        {
            SecureUserData secureUserData = new SecureUserData();
            secureUserData.PlayerName = "Capablanca";
            secureUserData.Password = "Havana1921";
            secureUserData.RememberMe = true;
            secureUserData.Save();

            // The second instance is built only after Save and gets no values set, so whatever it
            // reports must come from what the first instance saved.
            SecureUserData remembered = new SecureUserData();

            Assert.True(remembered.RememberMe);
            Assert.Equal("Capablanca", remembered.PlayerName);
            Assert.Equal("Havana1921", remembered.Password);
            // The indexer gives the setting as kept, so this checks that the stored Password
            // differs from the typed text while the Password property still returns the typed
            // text.
            Assert.NotEqual("Havana1921", (string)remembered["Password"]);
        }

        [Fact]
        public async Task MessagesAddedFromTheCallbackThreadAreTakenInTheOrderTheyArrived()
        {
            InboundReceiver receiver = new InboundReceiver();

            // All 100 adds finish on a pool thread before the first read, so the order checked
            // below is the order in which the messages were added.
            await Task.Run(() =>
            {
                for (int number = 1; number <= 100; number++)
                {
                    receiver.AddIncomingMessage(new WebMessage { Message = number.ToString() });
                }
            });

            for (int number = 1; number <= 100; number++)
            {
                Assert.Equal(number.ToString(), receiver.GetNextMessage().Message);
            }
            // Once the 100 messages are taken, an empty receiver gives null rather than blocking
            // or throwing.
            Assert.Null(receiver.GetNextMessage());
        }
    }

    /// <summary>
    /// The board's NotificationServiceCallBack holds the WPF board, which Mono cannot load; this
    /// callback hands what arrives to an InboundReceiver, as the board does.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class ReceiverCallback : INotificationServiceCallback
    {
        /// <summary>
        /// Each callback owns its own receiver, so a test can tell which subscriber a message
        /// reached.
        /// </summary>
        public InboundReceiver Receiver { get; } = new InboundReceiver();

        public void ReceiveWebMessage(WebMessage message)
        {
            Receiver.AddIncomingMessage(message);
        }
    }
}
