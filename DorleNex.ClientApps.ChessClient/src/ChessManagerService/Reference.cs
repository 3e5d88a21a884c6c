#pragma warning disable 1591

namespace DorleNex.ClientApps.ChessClient.ChessManagerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindChessMatch", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindChessMatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int chessMatchID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public int tableID;
        
        public FindChessMatchRequest() {
        }
        
        public FindChessMatchRequest(int chessMatchID, int tableID) {
            this.chessMatchID = chessMatchID;
            this.tableID = tableID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindChessMatchResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindChessMatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.ChessMatch FindChessMatchResult;
        
        public FindChessMatchResponse() {
        }
        
        public FindChessMatchResponse(ObjectLibrary.BusinessObjects.ChessMatch FindChessMatchResult) {
            this.FindChessMatchResult = FindChessMatchResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindPlayer", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindPlayerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int playerID;
        
        public FindPlayerRequest() {
        }
        
        public FindPlayerRequest(int playerID) {
            this.playerID = playerID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindPlayerResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindPlayerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Player FindPlayerResult;
        
        public FindPlayerResponse() {
        }
        
        public FindPlayerResponse(ObjectLibrary.BusinessObjects.Player FindPlayerResult) {
            this.FindPlayerResult = FindPlayerResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindTableByName", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindTableByNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public string tableName;
        
        public FindTableByNameRequest() {
        }
        
        public FindTableByNameRequest(string tableName) {
            this.tableName = tableName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindTableByNameResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindTableByNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.TableView FindTableByNameResult;
        
        public FindTableByNameResponse() {
        }
        
        public FindTableByNameResponse(ObjectLibrary.BusinessObjects.TableView FindTableByNameResult) {
            this.FindTableByNameResult = FindTableByNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClubs", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetClubsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int lobbyID;
        
        public GetClubsRequest() {
        }
        
        public GetClubsRequest(int lobbyID) {
            this.lobbyID = lobbyID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClubsResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetClubsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Club> GetClubsResult;
        
        public GetClubsResponse() {
        }
        
        public GetClubsResponse(System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Club> GetClubsResult) {
            this.GetClubsResult = GetClubsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLobbies", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLobbiesRequest {
        
        public GetLobbiesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLobbiesResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLobbiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Lobby> GetLobbiesResult;
        
        public GetLobbiesResponse() {
        }
        
        public GetLobbiesResponse(System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Lobby> GetLobbiesResult) {
            this.GetLobbiesResult = GetLobbiesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegisteredEngines", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRegisteredEnginesRequest {
        
        public GetRegisteredEnginesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegisteredEnginesResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRegisteredEnginesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Engine> GetRegisteredEnginesResult;
        
        public GetRegisteredEnginesResponse() {
        }
        
        public GetRegisteredEnginesResponse(System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Engine> GetRegisteredEnginesResult) {
            this.GetRegisteredEnginesResult = GetRegisteredEnginesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRooms", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRoomsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int clubID;
        
        public GetRoomsRequest() {
        }
        
        public GetRoomsRequest(int clubID) {
            this.clubID = clubID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoomsResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRoomsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Room> GetRoomsResult;
        
        public GetRoomsResponse() {
        }
        
        public GetRoomsResponse(System.Collections.Generic.List<ObjectLibrary.BusinessObjects.Room> GetRoomsResult) {
            this.GetRoomsResult = GetRoomsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTables", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTablesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int roomID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public bool openTablesOnly;
        
        public GetTablesRequest() {
        }
        
        public GetTablesRequest(int roomID, bool openTablesOnly) {
            this.roomID = roomID;
            this.openTablesOnly = openTablesOnly;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTablesResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTablesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public System.Collections.Generic.List<ObjectLibrary.BusinessObjects.TableView> GetTablesResult;
        
        public GetTablesResponse() {
        }
        
        public GetTablesResponse(System.Collections.Generic.List<ObjectLibrary.BusinessObjects.TableView> GetTablesResult) {
            this.GetTablesResult = GetTablesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public string playerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public string password;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string playerName, string password) {
            this.playerName = playerName;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Player LoginResult;
        
        public LoginResponse() {
        }
        
        public LoginResponse(ObjectLibrary.BusinessObjects.Player LoginResult) {
            this.LoginResult = LoginResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewPlayer", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NewPlayerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public string playerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=2)]
        public string emailAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=3)]
        public bool createAsEngine;
        
        public NewPlayerRequest() {
        }
        
        public NewPlayerRequest(string playerName, string password, string emailAddress, bool createAsEngine) {
            this.playerName = playerName;
            this.password = password;
            this.emailAddress = emailAddress;
            this.createAsEngine = createAsEngine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewPlayerResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NewPlayerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Player NewPlayerResult;
        
        public NewPlayerResponse() {
        }
        
        public NewPlayerResponse(ObjectLibrary.BusinessObjects.Player NewPlayerResult) {
            this.NewPlayerResult = NewPlayerResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewTable", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NewTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.RoomTable roomTable;
        
        public NewTableRequest() {
        }
        
        public NewTableRequest(ObjectLibrary.BusinessObjects.RoomTable roomTable) {
            this.roomTable = roomTable;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewTableResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NewTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.TableView NewTableResult;
        
        public NewTableResponse() {
        }
        
        public NewTableResponse(ObjectLibrary.BusinessObjects.TableView NewTableResult) {
            this.NewTableResult = NewTableResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PieceMoved", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PieceMovedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.ChessMatch chessMatch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public ObjectLibrary.BusinessObjects.Player player;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=2)]
        public ObjectLibrary.BusinessObjects.Position positionBeforeMove;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=3)]
        public ObjectLibrary.BusinessObjects.Move move;
        
        public PieceMovedRequest() {
        }
        
        public PieceMovedRequest(ObjectLibrary.BusinessObjects.ChessMatch chessMatch, ObjectLibrary.BusinessObjects.Player player, ObjectLibrary.BusinessObjects.Position positionBeforeMove, ObjectLibrary.BusinessObjects.Move move) {
            this.chessMatch = chessMatch;
            this.player = player;
            this.positionBeforeMove = positionBeforeMove;
            this.move = move;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PieceMovedResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PieceMovedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Position PieceMovedResult;
        
        public PieceMovedResponse() {
        }
        
        public PieceMovedResponse(ObjectLibrary.BusinessObjects.Position PieceMovedResult) {
            this.PieceMovedResult = PieceMovedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEngine", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RegisterEngineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Player loggedInEngine;
        
        public RegisterEngineRequest() {
        }
        
        public RegisterEngineRequest(ObjectLibrary.BusinessObjects.Player loggedInEngine) {
            this.loggedInEngine = loggedInEngine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEngineResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RegisterEngineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.Engine RegisterEngineResult;
        
        public RegisterEngineResponse() {
        }
        
        public RegisterEngineResponse(ObjectLibrary.BusinessObjects.Engine RegisterEngineResult) {
            this.RegisterEngineResult = RegisterEngineResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveChessMatch", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SaveChessMatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.ChessMatch chessMatch;
        
        public SaveChessMatchRequest() {
        }
        
        public SaveChessMatchRequest(ObjectLibrary.BusinessObjects.ChessMatch chessMatch) {
            this.chessMatch = chessMatch;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveChessMatchResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    public partial class SaveChessMatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public bool SaveChessMatchResult;

        public SaveChessMatchResponse() {
        }

        public SaveChessMatchResponse(bool SaveChessMatchResult) {
            this.SaveChessMatchResult = SaveChessMatchResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SeatPlayerAtTable", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    public partial class SeatPlayerAtTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public int playerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=1)]
        public int tableID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=2)]
        public ObjectLibrary.Enumerations.SideEnum side;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=3)]
        public int clubID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=4)]
        public int roomID;

        public SeatPlayerAtTableRequest() {
        }

        public SeatPlayerAtTableRequest(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side, int clubID, int roomID) {
            this.playerID = playerID;
            this.tableID = tableID;
            this.side = side;
            this.clubID = clubID;
            this.roomID = roomID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SeatPlayerAtTableResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    public partial class SeatPlayerAtTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public ObjectLibrary.BusinessObjects.ChessMatch SeatPlayerAtTableResult;

        public SeatPlayerAtTableResponse() {
        }

        public SeatPlayerAtTableResponse(ObjectLibrary.BusinessObjects.ChessMatch SeatPlayerAtTableResult) {
            this.SeatPlayerAtTableResult = SeatPlayerAtTableResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendLoginInformation", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    public partial class SendLoginInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public string playerName;

        public SendLoginInformationRequest() {
        }

        public SendLoginInformationRequest(string playerName) {
            this.playerName = playerName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendLoginInformationResponse", WrapperNamespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", IsWrapped=true)]
    public partial class SendLoginInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", Order=0)]
        public bool SendLoginInformationResult;

        public SendLoginInformationResponse() {
        }

        public SendLoginInformationResponse(bool SendLoginInformationResult) {
            this.SendLoginInformationResult = SendLoginInformationResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChessManagerServerClient : System.ServiceModel.ClientBase<IChessManagerServer>, IChessManagerServer {
        
        public ChessManagerServerClient() {
        }
        
        public ChessManagerServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChessManagerServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChessManagerServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChessManagerServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.FindChessMatchResponse FindChessMatch(DorleNex.ClientApps.ChessClient.ChessManagerService.FindChessMatchRequest request) {
            return base.Channel.FindChessMatch(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.FindPlayerResponse FindPlayer(DorleNex.ClientApps.ChessClient.ChessManagerService.FindPlayerRequest request) {
            return base.Channel.FindPlayer(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.FindTableByNameResponse FindTableByName(DorleNex.ClientApps.ChessClient.ChessManagerService.FindTableByNameRequest request) {
            return base.Channel.FindTableByName(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.GetClubsResponse GetClubs(DorleNex.ClientApps.ChessClient.ChessManagerService.GetClubsRequest request) {
            return base.Channel.GetClubs(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.GetLobbiesResponse GetLobbies(DorleNex.ClientApps.ChessClient.ChessManagerService.GetLobbiesRequest request) {
            return base.Channel.GetLobbies(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.GetRegisteredEnginesResponse GetRegisteredEngines(DorleNex.ClientApps.ChessClient.ChessManagerService.GetRegisteredEnginesRequest request) {
            return base.Channel.GetRegisteredEngines(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.GetRoomsResponse GetRooms(DorleNex.ClientApps.ChessClient.ChessManagerService.GetRoomsRequest request) {
            return base.Channel.GetRooms(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.GetTablesResponse GetTables(DorleNex.ClientApps.ChessClient.ChessManagerService.GetTablesRequest request) {
            return base.Channel.GetTables(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.LoginResponse Login(DorleNex.ClientApps.ChessClient.ChessManagerService.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.NewPlayerResponse NewPlayer(DorleNex.ClientApps.ChessClient.ChessManagerService.NewPlayerRequest request) {
            return base.Channel.NewPlayer(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.NewTableResponse NewTable(DorleNex.ClientApps.ChessClient.ChessManagerService.NewTableRequest request) {
            return base.Channel.NewTable(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.PieceMovedResponse PieceMoved(DorleNex.ClientApps.ChessClient.ChessManagerService.PieceMovedRequest request) {
            return base.Channel.PieceMoved(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.RegisterEngineResponse RegisterEngine(DorleNex.ClientApps.ChessClient.ChessManagerService.RegisterEngineRequest request) {
            return base.Channel.RegisterEngine(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.SaveChessMatchResponse SaveChessMatch(DorleNex.ClientApps.ChessClient.ChessManagerService.SaveChessMatchRequest request) {
            return base.Channel.SaveChessMatch(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.SeatPlayerAtTableResponse SeatPlayerAtTable(DorleNex.ClientApps.ChessClient.ChessManagerService.SeatPlayerAtTableRequest request) {
            return base.Channel.SeatPlayerAtTable(request);
        }
        
        public DorleNex.ClientApps.ChessClient.ChessManagerService.SendLoginInformationResponse SendLoginInformation(DorleNex.ClientApps.ChessClient.ChessManagerService.SendLoginInformationRequest request) {
            return base.Channel.SendLoginInformation(request);
        }
    }
}

#pragma warning restore 1591
