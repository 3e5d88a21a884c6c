namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChessMatch", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    public partial class ChessMatch : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool blackCheckField;
        
        private bool blackMateField;
        
        private int blackMinutesField;
        
        private ChessClient.RalleRia.Player blackPlayerField;
        
        private int blackPlayerIDField;
        
        private int blackPlayerNewRatingField;
        
        private int blackPlayerOldRatingField;
        
        private bool blackPlayerStartedField;
        
        private bool blackResignedField;
        
        private int blackSecondsField;
        
        private bool blackTimeExpiredField;
        
        private bool blackWinsField;
        
        private int chessMatchIDField;
        
        private ChessClient.RalleRia.ClockTypeEnum clockTypeField;
        
        private int clubIDField;
        
        private ChessClient.RalleRia.Position currentPositionField;
        
        private int currentPositionIDField;
        
        private bool deleteField;
        
        private bool drawField;
        
        private System.Guid gameIDField;
        
        private int incrementField;
        
        private System.DateTime matchDateField;
        
        private int minuteField;
        
        private ChessClient.RalleRia.Move[] moveHistoryField;
        
        private int movesField;
        
        private ChessClient.RalleRia.Position[] positionHistoryField;
        
        private int roomIDField;
        
        private int tableIDField;
        
        private ChessClient.RalleRia.TimeControl timeControlField;
        
        private bool whiteCheckField;
        
        private bool whiteMateField;
        
        private int whiteMinutesField;
        
        private ChessClient.RalleRia.Player whitePlayerField;
        
        private int whitePlayerIDField;
        
        private int whitePlayerNewRatingField;
        
        private int whitePlayerOldRatingField;
        
        private bool whitePlayerStartedField;
        
        private bool whiteResignedField;
        
        private int whiteSecondsField;
        
        private bool whiteTimeExpiredField;
        
        private bool whiteWinsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackCheck {
            get {
                return this.blackCheckField;
            }
            set {
                if ((this.blackCheckField.Equals(value) != true)) {
                    this.blackCheckField = value;
                    this.RaisePropertyChanged("blackCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackMate {
            get {
                return this.blackMateField;
            }
            set {
                if ((this.blackMateField.Equals(value) != true)) {
                    this.blackMateField = value;
                    this.RaisePropertyChanged("blackMate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackMinutes {
            get {
                return this.blackMinutesField;
            }
            set {
                if ((this.blackMinutesField.Equals(value) != true)) {
                    this.blackMinutesField = value;
                    this.RaisePropertyChanged("blackMinutes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.Player blackPlayer {
            get {
                return this.blackPlayerField;
            }
            set {
                if ((object.ReferenceEquals(this.blackPlayerField, value) != true)) {
                    this.blackPlayerField = value;
                    this.RaisePropertyChanged("blackPlayer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackPlayerID {
            get {
                return this.blackPlayerIDField;
            }
            set {
                if ((this.blackPlayerIDField.Equals(value) != true)) {
                    this.blackPlayerIDField = value;
                    this.RaisePropertyChanged("blackPlayerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackPlayerNewRating {
            get {
                return this.blackPlayerNewRatingField;
            }
            set {
                if ((this.blackPlayerNewRatingField.Equals(value) != true)) {
                    this.blackPlayerNewRatingField = value;
                    this.RaisePropertyChanged("blackPlayerNewRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackPlayerOldRating {
            get {
                return this.blackPlayerOldRatingField;
            }
            set {
                if ((this.blackPlayerOldRatingField.Equals(value) != true)) {
                    this.blackPlayerOldRatingField = value;
                    this.RaisePropertyChanged("blackPlayerOldRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackPlayerStarted {
            get {
                return this.blackPlayerStartedField;
            }
            set {
                if ((this.blackPlayerStartedField.Equals(value) != true)) {
                    this.blackPlayerStartedField = value;
                    this.RaisePropertyChanged("blackPlayerStarted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackResigned {
            get {
                return this.blackResignedField;
            }
            set {
                if ((this.blackResignedField.Equals(value) != true)) {
                    this.blackResignedField = value;
                    this.RaisePropertyChanged("blackResigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackSeconds {
            get {
                return this.blackSecondsField;
            }
            set {
                if ((this.blackSecondsField.Equals(value) != true)) {
                    this.blackSecondsField = value;
                    this.RaisePropertyChanged("blackSeconds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackTimeExpired {
            get {
                return this.blackTimeExpiredField;
            }
            set {
                if ((this.blackTimeExpiredField.Equals(value) != true)) {
                    this.blackTimeExpiredField = value;
                    this.RaisePropertyChanged("blackTimeExpired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackWins {
            get {
                return this.blackWinsField;
            }
            set {
                if ((this.blackWinsField.Equals(value) != true)) {
                    this.blackWinsField = value;
                    this.RaisePropertyChanged("blackWins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int chessMatchID {
            get {
                return this.chessMatchIDField;
            }
            set {
                if ((this.chessMatchIDField.Equals(value) != true)) {
                    this.chessMatchIDField = value;
                    this.RaisePropertyChanged("chessMatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.ClockTypeEnum clockType {
            get {
                return this.clockTypeField;
            }
            set {
                if ((this.clockTypeField.Equals(value) != true)) {
                    this.clockTypeField = value;
                    this.RaisePropertyChanged("clockType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int clubID {
            get {
                return this.clubIDField;
            }
            set {
                if ((this.clubIDField.Equals(value) != true)) {
                    this.clubIDField = value;
                    this.RaisePropertyChanged("clubID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.Position currentPosition {
            get {
                return this.currentPositionField;
            }
            set {
                if ((object.ReferenceEquals(this.currentPositionField, value) != true)) {
                    this.currentPositionField = value;
                    this.RaisePropertyChanged("currentPosition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int currentPositionID {
            get {
                return this.currentPositionIDField;
            }
            set {
                if ((this.currentPositionIDField.Equals(value) != true)) {
                    this.currentPositionIDField = value;
                    this.RaisePropertyChanged("currentPositionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool delete {
            get {
                return this.deleteField;
            }
            set {
                if ((this.deleteField.Equals(value) != true)) {
                    this.deleteField = value;
                    this.RaisePropertyChanged("delete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool draw {
            get {
                return this.drawField;
            }
            set {
                if ((this.drawField.Equals(value) != true)) {
                    this.drawField = value;
                    this.RaisePropertyChanged("draw");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid gameID {
            get {
                return this.gameIDField;
            }
            set {
                if ((this.gameIDField.Equals(value) != true)) {
                    this.gameIDField = value;
                    this.RaisePropertyChanged("gameID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int increment {
            get {
                return this.incrementField;
            }
            set {
                if ((this.incrementField.Equals(value) != true)) {
                    this.incrementField = value;
                    this.RaisePropertyChanged("increment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime matchDate {
            get {
                return this.matchDateField;
            }
            set {
                if ((this.matchDateField.Equals(value) != true)) {
                    this.matchDateField = value;
                    this.RaisePropertyChanged("matchDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                if ((this.minuteField.Equals(value) != true)) {
                    this.minuteField = value;
                    this.RaisePropertyChanged("minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.Move[] moveHistory {
            get {
                return this.moveHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.moveHistoryField, value) != true)) {
                    this.moveHistoryField = value;
                    this.RaisePropertyChanged("moveHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int moves {
            get {
                return this.movesField;
            }
            set {
                if ((this.movesField.Equals(value) != true)) {
                    this.movesField = value;
                    this.RaisePropertyChanged("moves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.Position[] positionHistory {
            get {
                return this.positionHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.positionHistoryField, value) != true)) {
                    this.positionHistoryField = value;
                    this.RaisePropertyChanged("positionHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int roomID {
            get {
                return this.roomIDField;
            }
            set {
                if ((this.roomIDField.Equals(value) != true)) {
                    this.roomIDField = value;
                    this.RaisePropertyChanged("roomID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int tableID {
            get {
                return this.tableIDField;
            }
            set {
                if ((this.tableIDField.Equals(value) != true)) {
                    this.tableIDField = value;
                    this.RaisePropertyChanged("tableID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.TimeControl timeControl {
            get {
                return this.timeControlField;
            }
            set {
                if ((object.ReferenceEquals(this.timeControlField, value) != true)) {
                    this.timeControlField = value;
                    this.RaisePropertyChanged("timeControl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteCheck {
            get {
                return this.whiteCheckField;
            }
            set {
                if ((this.whiteCheckField.Equals(value) != true)) {
                    this.whiteCheckField = value;
                    this.RaisePropertyChanged("whiteCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteMate {
            get {
                return this.whiteMateField;
            }
            set {
                if ((this.whiteMateField.Equals(value) != true)) {
                    this.whiteMateField = value;
                    this.RaisePropertyChanged("whiteMate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whiteMinutes {
            get {
                return this.whiteMinutesField;
            }
            set {
                if ((this.whiteMinutesField.Equals(value) != true)) {
                    this.whiteMinutesField = value;
                    this.RaisePropertyChanged("whiteMinutes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.Player whitePlayer {
            get {
                return this.whitePlayerField;
            }
            set {
                if ((object.ReferenceEquals(this.whitePlayerField, value) != true)) {
                    this.whitePlayerField = value;
                    this.RaisePropertyChanged("whitePlayer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whitePlayerID {
            get {
                return this.whitePlayerIDField;
            }
            set {
                if ((this.whitePlayerIDField.Equals(value) != true)) {
                    this.whitePlayerIDField = value;
                    this.RaisePropertyChanged("whitePlayerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whitePlayerNewRating {
            get {
                return this.whitePlayerNewRatingField;
            }
            set {
                if ((this.whitePlayerNewRatingField.Equals(value) != true)) {
                    this.whitePlayerNewRatingField = value;
                    this.RaisePropertyChanged("whitePlayerNewRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whitePlayerOldRating {
            get {
                return this.whitePlayerOldRatingField;
            }
            set {
                if ((this.whitePlayerOldRatingField.Equals(value) != true)) {
                    this.whitePlayerOldRatingField = value;
                    this.RaisePropertyChanged("whitePlayerOldRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whitePlayerStarted {
            get {
                return this.whitePlayerStartedField;
            }
            set {
                if ((this.whitePlayerStartedField.Equals(value) != true)) {
                    this.whitePlayerStartedField = value;
                    this.RaisePropertyChanged("whitePlayerStarted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteResigned {
            get {
                return this.whiteResignedField;
            }
            set {
                if ((this.whiteResignedField.Equals(value) != true)) {
                    this.whiteResignedField = value;
                    this.RaisePropertyChanged("whiteResigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whiteSeconds {
            get {
                return this.whiteSecondsField;
            }
            set {
                if ((this.whiteSecondsField.Equals(value) != true)) {
                    this.whiteSecondsField = value;
                    this.RaisePropertyChanged("whiteSeconds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteTimeExpired {
            get {
                return this.whiteTimeExpiredField;
            }
            set {
                if ((this.whiteTimeExpiredField.Equals(value) != true)) {
                    this.whiteTimeExpiredField = value;
                    this.RaisePropertyChanged("whiteTimeExpired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteWins {
            get {
                return this.whiteWinsField;
            }
            set {
                if ((this.whiteWinsField.Equals(value) != true)) {
                    this.whiteWinsField = value;
                    this.RaisePropertyChanged("whiteWins");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeControl", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    public partial class TimeControl : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ChessClient.RalleRia.ClockTypeEnum clockTypeField;
        
        private bool deleteField;
        
        private int incrementField;
        
        private int minuteField;
        
        private int movesField;
        
        private int timeControlIDField;
        
        private string timeControlsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessClient.RalleRia.ClockTypeEnum clockType {
            get {
                return this.clockTypeField;
            }
            set {
                if ((this.clockTypeField.Equals(value) != true)) {
                    this.clockTypeField = value;
                    this.RaisePropertyChanged("clockType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool delete {
            get {
                return this.deleteField;
            }
            set {
                if ((this.deleteField.Equals(value) != true)) {
                    this.deleteField = value;
                    this.RaisePropertyChanged("delete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int increment {
            get {
                return this.incrementField;
            }
            set {
                if ((this.incrementField.Equals(value) != true)) {
                    this.incrementField = value;
                    this.RaisePropertyChanged("increment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                if ((this.minuteField.Equals(value) != true)) {
                    this.minuteField = value;
                    this.RaisePropertyChanged("minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int moves {
            get {
                return this.movesField;
            }
            set {
                if ((this.movesField.Equals(value) != true)) {
                    this.movesField = value;
                    this.RaisePropertyChanged("moves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int timeControlID {
            get {
                return this.timeControlIDField;
            }
            set {
                if ((this.timeControlIDField.Equals(value) != true)) {
                    this.timeControlIDField = value;
                    this.RaisePropertyChanged("timeControlID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string timeControls {
            get {
                return this.timeControlsField;
            }
            set {
                if ((object.ReferenceEquals(this.timeControlsField, value) != true)) {
                    this.timeControlsField = value;
                    this.RaisePropertyChanged("timeControls");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChessClientClient : System.ServiceModel.ClientBase<ChessClient.RalleRia.IChessClient>, ChessClient.RalleRia.IChessClient {
        
        public ChessClientClient() {
        }
        
        public ChessClientClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChessClientClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChessClientClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChessClientClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChessClient.RalleRia.Club[] GetClubs(int lobbyID) {
            return base.Channel.GetClubs(lobbyID);
        }
        
        public ChessClient.RalleRia.Lobby[] GetLobbies() {
            return base.Channel.GetLobbies();
        }
        
        public ChessClient.RalleRia.Room[] GetRooms(int clubID) {
            return base.Channel.GetRooms(clubID);
        }
        
        public ChessClient.RalleRia.TableView[] GetTables(int roomID, bool openTablesOnly) {
            return base.Channel.GetTables(roomID, openTablesOnly);
        }
        
        public ChessClient.RalleRia.Player Login(string playerName, string password) {
            return base.Channel.Login(playerName, password);
        }
        
        public ChessClient.RalleRia.Player NewPlayer(string playerName, string password, string emailAddress) {
            return base.Channel.NewPlayer(playerName, password, emailAddress);
        }
        
        public ChessClient.RalleRia.TableView NewTable(ChessClient.RalleRia.RoomTable roomTable) {
            return base.Channel.NewTable(roomTable);
        }
        
        public ChessClient.RalleRia.Position PieceMoved(ChessClient.RalleRia.Position positionBeforeMove, ChessClient.RalleRia.Move move) {
            return base.Channel.PieceMoved(positionBeforeMove, move);
        }
        
        public void PlayerSeated(ChessClient.RalleRia.ChessMatch chessMatch, ChessClient.RalleRia.Player playerSeated1) {
            base.Channel.PlayerSeated(chessMatch, playerSeated1);
        }
        
        public ChessClient.RalleRia.ChessMatch SeatPlayerAtTable(int playerID, int tableID) {
            return base.Channel.SeatPlayerAtTable(playerID, tableID);
        }
    }
}
