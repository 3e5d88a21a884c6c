/*
 * Tests how the notification service fans out messages by opening real duplex TCP channels, one
 * for each fake client. Each client subscribes to a table as soon as it is built. Messages pushed
 * back through the callback go into a blocking queue. Next waits a bounded time for one and
 * returns null on timeout, so "nothing arrived" is asserted as null after a short wait. Player and
 * table IDs in the 9100s and 9200s keep the two tests' subscriptions apart on the shared host.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;

using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Objects;
using ObjectLibrary.Enumerations;
using Xunit;

namespace DorleNex.Server.Tests
{
    [Collection("server")]
    public class NotificationServiceTests
    {
        /// <summary>
        /// Implements the callback contract; wrapping this in the InstanceContext routes the
        /// server's calls to ReceiveWebMessage.
        /// </summary>
        private class Client : INotificationServiceCallBack
        {
            public readonly BlockingCollection<WebMessage> Received = new BlockingCollection<WebMessage>();
            public readonly INotificationService Service;
            public readonly int PlayerID;

            public Client(int playerID, int tableID)
            {
                PlayerID = playerID;
                Service = new DuplexChannelFactory<INotificationService>(new InstanceContext(this),
                    new NetTcpBinding(SecurityMode.None), "net.tcp://127.0.0.1:8742/NotificationService").CreateChannel();
                // Subscribing in the constructor means every client is listening before a test
                // sends anything.
                Service.Subscribe(playerID, tableID, SideEnum.White, Guid.NewGuid());
            }

            public void ReceiveWebMessage(WebMessage message)
            {
                // The callback arrives on a WCF thread while the test waits in Next, so a
                // thread-safe queue hands the message across.
                Received.Add(message);
            }

            public string Next(int milliseconds = 3000)
            {
                WebMessage message;
                // Expected messages get the 3000 ms default; messages that must not arrive are
                // checked with 500 ms, so each such check costs half a second.
                return Received.TryTake(out message, milliseconds) ? message.Message : null;
            }
        }

        /// <summary>
        /// A target of 0 is used for table-wide messages and a player ID for a private one; the
        /// message type is the same for all.
        /// </summary>
        private static WebMessage Message(int sender, int table, string text, int target = 0)
        {
            WebMessage message = new WebMessage();
            message.SenderPlayerID = sender;
            message.TableID = table;
            message.TargetPlayerID = target;
            message.MessageType = MessageTypeEnum.PlayerSeatedNotification;
            message.Message = text;
            return message;
        }

        /// <summary>
        /// The fixture is taken only so xUnit starts the host before these tests; nothing is kept.
        /// </summary>
        public NotificationServiceTests(ServerFixture server)
        {
        }

        [Fact]
        public void AWebMessageReachesTheOtherPlayersAtItsTableOnly()
        {
            Client sender = new Client(9101, 9100);
            Client other = new Client(9102, 9100);
            Client elsewhere = new Client(9103, 9199);

            sender.Service.SendWebMessage(Message(9101, 9100, "seated"));

            Assert.Equal("seated", other.Next());
            // The sender is not sent its own message.
            Assert.Null(sender.Next(500));
            Assert.Null(elsewhere.Next(500));
        }

        [Fact]
        public void APrivateMessageReachesOnePlayerAndUnsubscribeStopsDelivery()
        {
            Client sender = new Client(9201, 9200);
            Client target = new Client(9202, 9200);
            Client bystander = new Client(9203, 9200);

            sender.Service.SendWebMessage(Message(9201, 9200, "private", 9202));
            Assert.Equal("private", target.Next());
            Assert.Null(bystander.Next(500));

            // After unsubscribing, the target gets nothing from the next table-wide message, while
            // the bystander still does.
            target.Service.Unsubscribe(9202, 9200, Guid.Empty);
            sender.Service.SendWebMessage(Message(9201, 9200, "after"));
            Assert.Equal("after", bystander.Next());
            Assert.Null(target.Next(500));
        }
    }
}
