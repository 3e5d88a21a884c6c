namespace DorleNex.ClientApps.ChessClient.ChessManagerService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://203.0.113.10:8000/DorleNex.Shared/Shared/", ConfigurationName="ChessManagerService.IChessManagerServer")]
    public interface IChessManagerServer {
        
        // CODEGEN: Generating message contract since the operation FindChessMatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindChessMatch" +
            "", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindChessMatchResponse")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.FindChessMatchResponse FindChessMatch(DorleNex.ClientApps.ChessClient.ChessManagerService.FindChessMatchRequest request);
        
        // CODEGEN: Generating message contract since the operation FindPlayer is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindPlayer", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindPlayerResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.FindPlayerResponse FindPlayer(DorleNex.ClientApps.ChessClient.ChessManagerService.FindPlayerRequest request);
        
        // CODEGEN: Generating message contract since the operation FindTableByName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindTableByNam" +
            "e", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/FindTableByNameResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.FindTableByNameResponse FindTableByName(DorleNex.ClientApps.ChessClient.ChessManagerService.FindTableByNameRequest request);
        
        // CODEGEN: Generating message contract since the operation GetClubs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetClubs", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetClubsResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.GetClubsResponse GetClubs(DorleNex.ClientApps.ChessClient.ChessManagerService.GetClubsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLobbies is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetLobbies", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetLobbiesResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.GetLobbiesResponse GetLobbies(DorleNex.ClientApps.ChessClient.ChessManagerService.GetLobbiesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRegisteredEngines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetRegisteredEn" +
            "gines", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetRegisteredEnginesResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.GetRegisteredEnginesResponse GetRegisteredEngines(DorleNex.ClientApps.ChessClient.ChessManagerService.GetRegisteredEnginesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRooms is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetRooms", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetRoomsResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.GetRoomsResponse GetRooms(DorleNex.ClientApps.ChessClient.ChessManagerService.GetRoomsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTables is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetTables", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/GetTablesResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.GetTablesResponse GetTables(DorleNex.ClientApps.ChessClient.ChessManagerService.GetTablesRequest request);
        
        // CODEGEN: Generating message contract since the operation Login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/Login", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/LoginResponse")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.LoginResponse Login(DorleNex.ClientApps.ChessClient.ChessManagerService.LoginRequest request);
        
        // CODEGEN: Generating message contract since the operation NewPlayer is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/NewPlayer", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/NewPlayerResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.NewPlayerResponse NewPlayer(DorleNex.ClientApps.ChessClient.ChessManagerService.NewPlayerRequest request);
        
        // CODEGEN: Generating message contract since the operation NewTable is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/NewTable", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/NewTableResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.NewTableResponse NewTable(DorleNex.ClientApps.ChessClient.ChessManagerService.NewTableRequest request);
        
        // CODEGEN: Generating message contract since the operation PieceMoved is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/PieceMoved", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/PieceMovedResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.PieceMovedResponse PieceMoved(DorleNex.ClientApps.ChessClient.ChessManagerService.PieceMovedRequest request);
        
        // CODEGEN: Generating message contract since the operation RegisterEngine is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/RegisterEngine" +
            "", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/RegisterEngineResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.RegisterEngineResponse RegisterEngine(DorleNex.ClientApps.ChessClient.ChessManagerService.RegisterEngineRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveChessMatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SaveChessMatc" +
            "h", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SaveChessMatchResponse" +
            "")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.SaveChessMatchResponse SaveChessMatch(DorleNex.ClientApps.ChessClient.ChessManagerService.SaveChessMatchRequest request);
        
        // CODEGEN: Generating message contract since the operation SeatPlayerAtTable is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SeatPlayerAt" +
            "Table", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SeatPlayerAtTableRespon" +
            "se")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.SeatPlayerAtTableResponse SeatPlayerAtTable(DorleNex.ClientApps.ChessClient.ChessManagerService.SeatPlayerAtTableRequest request);
        
        // CODEGEN: Generating message contract since the operation SendLoginInformation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SendLoginInf" +
            "ormation", ReplyAction="http://203.0.113.10:8000/DorleNex.Shared/Shared/IChessManagerServer/SendLoginInformati" +
            "onResponse")]
        DorleNex.ClientApps.ChessClient.ChessManagerService.SendLoginInformationResponse SendLoginInformation(DorleNex.ClientApps.ChessClient.ChessManagerService.SendLoginInformationRequest request);
    }
}
