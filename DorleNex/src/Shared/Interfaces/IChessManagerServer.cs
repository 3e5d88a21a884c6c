/*
 * Declares the WCF request-reply contract clients use for browsing, accounts, tables and match
 * play. Lookups step down by ID: lobbies, then clubs in a lobby, rooms in a club and tables in a
 * room. SeatPlayerAtTable takes a player and table ID and returns a ChessMatch, and PieceMoved
 * takes the position before the move and returns a Position.
 */
using System.ServiceModel;
using System.Collections.Generic;
using ObjectLibrary.BusinessObjects;

namespace DorleNex.Shared.Interfaces
{
    /// <summary>
    /// The Namespace value becomes part of the contract's XML names, so client and service must
    /// agree on it exactly.
    /// </summary>
    [ServiceContract(Namespace = "http://203.0.113.10:8000/DorleNex.Shared/Shared/")]
    public interface IChessManagerServer
    {
        [OperationContract]
        ChessMatch FindChessMatch(int chessMatchID, int tableID);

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

        [OperationContract]
        Position PieceMoved(ChessMatch chessMatch, Player player, Position positionBeforeMove, Move move);

        [OperationContract]
        Engine RegisterEngine(Player loggedInEngine);

        [OperationContract]
        ChessMatch SeatPlayerAtTable(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side);

        [OperationContract]
        bool SendLoginInformation(string playerName);
    }
}
