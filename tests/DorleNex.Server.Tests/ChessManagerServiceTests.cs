/*
 * Runs the chess manager service end to end over a TCP channel to the host that the shared fixture
 * starts. The tests cover sign-up, login, browsing, table creation, seating, match lookup and
 * saving, engine registration and moves. Each test makes its own players and tables with random
 * names, so tests that share one server and its stored data never collide. NewTable walks from the
 * first lobby to its first club and then to that club's first room, so the store must already hold
 * at least one of each. The checks on printed output read the messages that the fixture collected
 * from the host.
 */
using System;
using System.Linq;
using System.ServiceModel;

using DorleNex.Shared.Interfaces;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using Xunit;

namespace DorleNex.Server.Tests
{
    /// <summary>
    /// Puts this class in the xUnit collection whose fixture starts the host once; tests in one
    /// collection don't run in parallel.
    /// </summary>
    [Collection("server")]
    public class ChessManagerServiceTests
    {
        private readonly ServerFixture server;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test opens its own proxy channel.
        /// </summary>
        private readonly IChessManagerServer service = ServerFixture.ChessManager();

        public ChessManagerServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        private static string UniqueName(string prefix)
        {
            // "N" formats the GUID as 32 hex digits with no dashes, and ten of them are kept, so
            // "player" gives a 16-character name that won't repeat across runs against the same
            // store.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private Player NewPlayer()
        {
            return service.NewPlayer(UniqueName("player"), "pw", "player@example.com", false);
        }

        private TableView NewTable()
        {
            // Takes index 0 at every level, so an empty lobby, club or room list throws here
            // before any table is made.
            Room room = service.GetRooms(service.GetClubs(service.GetLobbies()[0].LobbyID)[0].ClubID)[0];
            RoomTable roomTable = new RoomTable();
            roomTable.Name = UniqueName("table");
            roomTable.RoomID = room.RoomID;
            roomTable.TimeControlID = 1;
            roomTable.SeatOpen = true;
            return service.NewTable(roomTable);
        }

        [Fact]
        public void LoginGivesThePlayerOnlyForTheRightPasswordAndIsPrinted()
        {
            Player player = NewPlayer();

            Assert.Equal(player.PlayerID, service.Login(player.Name, "pw").PlayerID);
            // "PW" differs from "pw" only in case and still gets null, so the password check is
            // case-sensitive.
            Assert.Null(service.Login(player.Name, "PW"));
            // Printed matches any collected message that contains the text, and the unique player
            // name keeps other tests' messages from matching.
            Assert.True(server.Printed(player.Name + " logged in successfully."));
            Assert.True(server.Printed(player.Name + " was not able to log in successfully."));
        }

        [Fact]
        public void SignUpStoresAPlayerOrAnEngineAndRefusesAnEmptyNameOrPassword()
        {
            // An engine is accepted with an empty mail address; IsNew being false shows the record
            // came back stored.
            Player engine = service.NewPlayer(UniqueName("engine"), "pw", "", true);

            Assert.False(engine.IsNew);
            Assert.False(service.FindPlayer(engine.PlayerID).HumanPlayer);
            Assert.True(NewPlayer().HumanPlayer);
            // An empty name or an empty password comes back as null rather than as a fault.
            Assert.Null(service.NewPlayer("", "pw", "", false));
            Assert.Null(service.NewPlayer(UniqueName("player"), "", "", false));
        }

        [Fact]
        public void LoginInformationGoesThroughTheMailSettingsAndIsPrinted()
        {
            Player player = NewPlayer();

            // The mail settings are read with the built-in key, a placeholder: nothing is sent.
            Assert.False(service.SendLoginInformation(player.Name));
            Assert.True(server.Printed("Login information for " + player.Name + " was not sent."));
        }

        [Fact]
        public void BrowsingGivesPublicLobbiesAndTheChildrenOfEachParent()
        {
            Lobby lobby = service.GetLobbies().First();
            Club club = service.GetClubs(lobby.LobbyID).First();
            Room room = service.GetRooms(club.ClubID).First();
            TableView table = NewTable();

            Assert.All(service.GetLobbies(), found => Assert.False(found.IsPrivate));
            Assert.All(service.GetClubs(lobby.LobbyID), found => Assert.Equal(lobby.LobbyID, found.LobbyID));
            Assert.All(service.GetRooms(club.ClubID), found => Assert.Equal(club.ClubID, found.ClubID));
            Assert.Contains(service.GetTables(room.RoomID, false), found => found.RoomTableID == table.RoomTableID);
            Assert.All(service.GetTables(room.RoomID, true), found => Assert.True(found.SeatOpen));
            Assert.Equal(table.RoomTableID, service.FindTableByName(table.TableName).RoomTableID);
        }

        [Fact]
        public void ANewTableIsStoredAndComesBackWithItsID()
        {
            TableView table = NewTable();

            Assert.True(table.RoomTableID > 0);
            Assert.Equal(table.TableName, service.FindTableByName(table.TableName).TableName);
        }

        [Fact]
        public void TheSecondPlayerTakesTheOtherSideAndAThirdIsRefused()
        {
            TableView table = NewTable();
            Player first = NewPlayer();
            Player second = NewPlayer();

            // The first player to sit gets the side asked for and a match tied to this table.
            ChessMatch match = service.SeatPlayerAtTable(first.PlayerID, table.RoomTableID, SideEnum.White, 0, table.RoomID);
            Assert.Equal(table.RoomTableID, match.Table.RoomTableID);
            Assert.Equal(first.PlayerID, match.WhitePlayer.PlayerID);

            // The second player also asks for White, but White is taken, so the player lands on
            // Black.
            match = service.SeatPlayerAtTable(second.PlayerID, table.RoomTableID, SideEnum.White, 0, table.RoomID);
            Assert.Equal(first.PlayerID, match.WhitePlayer.PlayerID);
            Assert.Equal(second.PlayerID, match.BlackPlayer.PlayerID);

            // A third seat request on a full table reaches the client as a FaultException, not as
            // null.
            Assert.Throws<FaultException>(() => service.SeatPlayerAtTable(NewPlayer().PlayerID, table.RoomTableID, SideEnum.Black, 0, table.RoomID));

            // A fresh table repeats the case with Black asked first, so the second player gets
            // White.
            table = NewTable();
            service.SeatPlayerAtTable(first.PlayerID, table.RoomTableID, SideEnum.Black, 0, table.RoomID);
            match = service.SeatPlayerAtTable(second.PlayerID, table.RoomTableID, SideEnum.Black, 0, table.RoomID);
            Assert.Equal(first.PlayerID, match.BlackPlayer.PlayerID);
            Assert.Equal(second.PlayerID, match.WhitePlayer.PlayerID);
        }

        [Fact]
        public void AMatchInProgressIsFoundAndASavedMatchIsStored()
        {
            TableView table = NewTable();
            Player player = NewPlayer();
            service.SeatPlayerAtTable(player.PlayerID, table.RoomTableID, SideEnum.Black, 0, table.RoomID);

            ChessMatch match = service.FindChessMatch(0, table.RoomTableID);
            Assert.Equal(player.PlayerID, match.BlackPlayerID);
            Assert.Equal(player.Name, service.FindPlayer(player.PlayerID).Name);

            Assert.True(service.SaveChessMatch(match));
            Assert.Null(service.FindChessMatch(0, -1));
        }

        [Fact]
        public void AnEngineIsRegisteredForItsPlayerAndListed()
        {
            Player enginePlayer = NewPlayer();
            enginePlayer.EngineID = 1;

            Engine engine = service.RegisterEngine(enginePlayer);

            Assert.Equal(1, engine.EngineID);
            Assert.Contains(service.GetRegisteredEngines(), registered => registered.EngineID == 1);
            Assert.Null(service.RegisterEngine(NewPlayer()));
        }

        [Fact]
        public void ALegalMoveGivesTheNextPositionOfTheMatchAndAnIllegalOneIsRefused()
        {
            TableView table = NewTable();
            Player player = NewPlayer();
            ChessMatch match = service.SeatPlayerAtTable(player.PlayerID, table.RoomTableID, SideEnum.White, 0, table.RoomID);
            Move move = new Move();
            move.StartPieceLocation = "E2";
            move.EndPieceLocation = "E4";

            Position next = service.PieceMoved(match, player, match.CurrentPosition, move);

            Assert.Equal("E4", next.WhiteKingsPawn);
            Assert.Equal(SideEnum.Black, next.SideToMove);
            Assert.Equal("E4", service.FindChessMatch(0, table.RoomTableID).CurrentPosition.WhiteKingsPawn);
            // E2 to E5 is not a legal move from either position, so the service answers null.
            move.EndPieceLocation = "E5";
            Assert.Null(service.PieceMoved(match, player, match.CurrentPosition, move));
        }
    }
}
