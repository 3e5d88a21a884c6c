/*
 * Runs the client's generated proxies against a live server. It checks sign-up and login, the
 * forgotten-login request, seating a player at a newly made table, and the notification service
 * passing a message from one subscriber to the other. Names built from a Guid keep reruns against
 * the same database apart.
 */
using System;
using System.Linq;
using System.Threading;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using DorleNex.ClientApps.ChessClient.NotificationService;
using DorleNex.Shared.Objects;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using Xunit;

namespace ChessClient.Tests
{
    /// <summary>
    /// The client's own proxies, built from its App.config, against the running server (README's
    /// start command; .ci/run starts it).
    /// </summary>
    public class ServerCallTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own proxy
        /// from ClientConfig.
        /// </summary>
        private readonly ChessManagerServerClient proxy = ClientConfig.ChessManager();

        private Player SignUp(string password = "pw")
        {
            // The Guid's "N" form is 32 hex digits with no dashes; its first 10 give names like
            // "client3f9a0c1b2d", so a rerun does not meet a name already stored.
            string name = "client" + Guid.NewGuid().ToString("N").Substring(0, 10);
            return proxy.NewPlayer(new NewPlayerRequest(name, password, "client@example.com", false)).NewPlayerResult;
        }

        [Fact]
        public void SignUpThenLogInWithTheRightPasswordOnly()
        {
            Player player = SignUp();

            // IsNew is false on the returned player, and its PlayerID is what the next login must
            // give back.
            Assert.False(player.IsNew);
            Assert.Equal(player.PlayerID, proxy.Login(new LoginRequest(player.Name, "pw")).LoginResult.PlayerID);
            // A wrong password gives a null result rather than a fault.
            Assert.Null(proxy.Login(new LoginRequest(player.Name, "wrong")).LoginResult);
        }

        [Fact]
        public void ForgotLinkAsksTheServerToSendTheLoginInformation()
        {
            // The server's mail settings are read with the built-in key, a placeholder: nothing is sent.
            Assert.False(proxy.SendLoginInformation(new SendLoginInformationRequest(SignUp().Name)).SendLoginInformationResult);
        }

        [Fact]
        public void SittingAtAViewedTableGivesTheMatchWithTheTableAndThePlayer()
        {
            RoomTable roomTable = new RoomTable();
            roomTable.Name = "client" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Room 1 and time control 1 must already exist on the server. The new table is then
            // found by its unique name among room 1's tables, and Single throws unless exactly one
            // table has that name.
            roomTable.RoomID = 1;
            roomTable.TimeControlID = 1;
            proxy.NewTable(new NewTableRequest(roomTable));
            // False here lists every table of the room; true would list only tables with an open
            // seat, as the data tier test shows.
            TableView table = proxy.GetTables(new GetTablesRequest(1, false)).GetTablesResult.Single(found => found.TableName == roomTable.Name);
            Player player = SignUp();

            ChessMatch match = proxy.SeatPlayerAtTable(new SeatPlayerAtTableRequest(player.PlayerID, table.RoomTableID,
                SideEnum.Black, 1, table.RoomID)).SeatPlayerAtTableResult;

            // One assertion covers the three flags: the match has the table and a black player,
            // and no error.
            Assert.True(match.HasTable && match.HasBlackPlayer && !match.HasError);
            Assert.Equal(table.RoomTableID, match.TableID);
            Assert.Equal(player.PlayerID, match.BlackPlayer.PlayerID);
        }

        [Fact]
        public void TheBoardsSeatMessageReachesTheOtherPlayerAtTheTable()
        {
            ReceiverCallback first = new ReceiverCallback();
            ReceiverCallback second = new ReceiverCallback();
            NotificationServiceClient firstClient = ClientConfig.Notification(first);
            NotificationServiceClient secondClient = ClientConfig.Notification(second);
            Guid token = Guid.NewGuid();
            // Both subscribers use table 9300 and the same token, with different player ids and
            // sides. That pairing is what lets the server route the first one's message to the
            // second.
            firstClient.Subscribe(9301, 9300, SideEnum.White, token);
            secondClient.Subscribe(9302, 9300, SideEnum.Black, token);

            WebMessage message = new WebMessage();
            message.SenderPlayerID = 9301;
            message.TableID = 9300;
            message.SenderSide = SideEnum.White;
            message.MessageType = MessageTypeEnum.PlayerSeatedNotification;
            message.Message = "Player first has sat at table 9300";
            firstClient.SendWebMessage(message);

            WebMessage received = null;
            // Polls up to 50 times at 100 ms, about 5 seconds, because the message arrives on a
            // callback thread after SendWebMessage returns. If nothing comes, received stays null
            // and the next line throws.
            for (int i = 0; (i < 50) && (received == null); i++)
            {
                Thread.Sleep(100);
                received = second.Receiver.GetNextMessage();
            }
            Assert.Equal(MessageTypeEnum.PlayerSeatedNotification, received.MessageType);
            Assert.Equal(SideEnum.White, received.SenderSide);
            // The sender gets no copy of its own message.
            Assert.Null(first.Receiver.GetNextMessage());

            // Each subscription is removed with the token it was made with, and only then are both
            // channels aborted.
            firstClient.Unsubscribe(9301, 9300, token);
            secondClient.Unsubscribe(9302, 9300, token);
            firstClient.Abort();
            secondClient.Abort();
        }
    }
}
