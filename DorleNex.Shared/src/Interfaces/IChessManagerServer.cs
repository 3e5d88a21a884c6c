/*
 * Declares the chess server's WCF operations. These find matches, players and tables; list
 * lobbies, clubs, rooms, tables and engines; log in and create players; register engines and open
 * tables; report a moved piece; save a match; and seat a player on a side. Each member is an
 * OperationContract, so a client proxy calls it as request and reply. The interface itself holds
 * no state.
 */
namespace DorleNex.Shared.Interfaces
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    /// <summary>
    /// The Namespace sets the XML namespace of the contract's messages, so client and server must
    /// be built against the same value.
    /// </summary>
    [ServiceContract(Namespace = "http://203.0.113.10:8000/DorleNex.Shared/Shared/")]
    public interface IChessManagerServer {
        [OperationContract]
        ChessMatch FindChessMatch(int chessMatchID, int tableID);

        [OperationContract]
        Player FindPlayer(int playerID);

        [OperationContract]
        TableView FindTableByName(string tableName);

        [OperationContract]
        IList<Club> GetClubs(int lobbyID);

        [OperationContract]
        IList<Lobby> GetLobbies();

        [OperationContract]
        List<Engine> GetRegisteredEngines();

        [OperationContract]
        IList<Room> GetRooms(int clubID);

        [OperationContract]
        IList<TableView> GetTables(int roomID, bool openTablesOnly);

        [OperationContract]
        Player Login(string playerName, string password);

        [OperationContract]
        Player NewPlayer(string playerName, string password, string emailAddress, bool createAsEngine);

        [OperationContract]
        TableView NewTable(RoomTable roomTable);

        /// <summary>
        /// The caller passes the position before the move along with the move, and gets back a
        /// Position.
        /// </summary>
        [OperationContract]
        Position PieceMoved(ChessMatch chessMatch, Player player, Position positionBeforeMove, Move move);

        [OperationContract]
        Engine RegisterEngine(Player loggedInEngine);

        [OperationContract]
        bool SaveChessMatch(ChessMatch chessMatch);

        [OperationContract]
        ChessMatch SeatPlayerAtTable(int playerID, int tableID, SideEnum side, int clubID, int roomID);

        [OperationContract]
        bool SendLoginInformation(string playerName);
    }
}
