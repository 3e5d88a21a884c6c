namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableView", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    [System.SerializableAttribute()]
    public class TableView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool activeField;
        
        private bool autoGenerateField;
        
        private int blackEngineIDField;
        
        private bool blackHumanPlayerField;
        
        private int blackPlayerIDField;
        
        private string blackPlayerNameField;
        
        private bool blackPlayerOnlineField;
        
        private bool blackPlayerStartField;
        
        private int blackRatingField;
        
        private ClockTypeEnum clockTypeField;
        
        private int currentPositionIDField;
        
        private bool deleteField;
        
        private bool enginesAllowedField;
        
        private bool humansAllowedField;
        
        private int incrementField;
        
        private bool isCustomTableField;
        
        private bool matchInProgressField;
        
        private int maxRatingField;
        
        private int minRatingField;
        
        private int minuteField;
        
        private int movesField;
        
        private int numberField;
        
        private bool openTablesOnlyField;
        
        private bool playerWaitingField;
        
        private int roomIDField;
        
        private int roomTableIDField;
        
        private bool seatOpenField;
        
        private string tableNameField;
        
        private int timeControlIDField;
        
        private string timeControlsField;
        
        private int whiteEngineIDField;
        
        private bool whiteHumanPlayerField;
        
        private bool whiteOnTopField;
        
        private int whitePlayerIDField;
        
        private string whitePlayerNameField;
        
        private bool whitePlayerOnlineField;
        
        private bool whitePlayerStartField;
        
        private int whiteRatingField;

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
        public bool active {
            get {
                return this.activeField;
            }
            set {
                if ((this.activeField.Equals(value) != true)) {
                    this.activeField = value;
                    this.RaisePropertyChanged("active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool autoGenerate {
            get {
                return this.autoGenerateField;
            }
            set {
                if ((this.autoGenerateField.Equals(value) != true)) {
                    this.autoGenerateField = value;
                    this.RaisePropertyChanged("autoGenerate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackEngineID {
            get {
                return this.blackEngineIDField;
            }
            set {
                if ((this.blackEngineIDField.Equals(value) != true)) {
                    this.blackEngineIDField = value;
                    this.RaisePropertyChanged("blackEngineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackHumanPlayer {
            get {
                return this.blackHumanPlayerField;
            }
            set {
                if ((this.blackHumanPlayerField.Equals(value) != true)) {
                    this.blackHumanPlayerField = value;
                    this.RaisePropertyChanged("blackHumanPlayer");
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
        public string blackPlayerName {
            get {
                return this.blackPlayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.blackPlayerNameField, value) != true)) {
                    this.blackPlayerNameField = value;
                    this.RaisePropertyChanged("blackPlayerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackPlayerOnline {
            get {
                return this.blackPlayerOnlineField;
            }
            set {
                if ((this.blackPlayerOnlineField.Equals(value) != true)) {
                    this.blackPlayerOnlineField = value;
                    this.RaisePropertyChanged("blackPlayerOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool blackPlayerStart {
            get {
                return this.blackPlayerStartField;
            }
            set {
                if ((this.blackPlayerStartField.Equals(value) != true)) {
                    this.blackPlayerStartField = value;
                    this.RaisePropertyChanged("blackPlayerStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int blackRating {
            get {
                return this.blackRatingField;
            }
            set {
                if ((this.blackRatingField.Equals(value) != true)) {
                    this.blackRatingField = value;
                    this.RaisePropertyChanged("blackRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClockTypeEnum clockType {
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
        public bool enginesAllowed {
            get {
                return this.enginesAllowedField;
            }
            set {
                if ((this.enginesAllowedField.Equals(value) != true)) {
                    this.enginesAllowedField = value;
                    this.RaisePropertyChanged("enginesAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool humansAllowed {
            get {
                return this.humansAllowedField;
            }
            set {
                if ((this.humansAllowedField.Equals(value) != true)) {
                    this.humansAllowedField = value;
                    this.RaisePropertyChanged("humansAllowed");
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
        public bool isCustomTable {
            get {
                return this.isCustomTableField;
            }
            set {
                if ((this.isCustomTableField.Equals(value) != true)) {
                    this.isCustomTableField = value;
                    this.RaisePropertyChanged("isCustomTable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool matchInProgress {
            get {
                return this.matchInProgressField;
            }
            set {
                if ((this.matchInProgressField.Equals(value) != true)) {
                    this.matchInProgressField = value;
                    this.RaisePropertyChanged("matchInProgress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int maxRating {
            get {
                return this.maxRatingField;
            }
            set {
                if ((this.maxRatingField.Equals(value) != true)) {
                    this.maxRatingField = value;
                    this.RaisePropertyChanged("maxRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int minRating {
            get {
                return this.minRatingField;
            }
            set {
                if ((this.minRatingField.Equals(value) != true)) {
                    this.minRatingField = value;
                    this.RaisePropertyChanged("minRating");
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
        public int number {
            get {
                return this.numberField;
            }
            set {
                if ((this.numberField.Equals(value) != true)) {
                    this.numberField = value;
                    this.RaisePropertyChanged("number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool openTablesOnly {
            get {
                return this.openTablesOnlyField;
            }
            set {
                if ((this.openTablesOnlyField.Equals(value) != true)) {
                    this.openTablesOnlyField = value;
                    this.RaisePropertyChanged("openTablesOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool playerWaiting {
            get {
                return this.playerWaitingField;
            }
            set {
                if ((this.playerWaitingField.Equals(value) != true)) {
                    this.playerWaitingField = value;
                    this.RaisePropertyChanged("playerWaiting");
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
        public int roomTableID {
            get {
                return this.roomTableIDField;
            }
            set {
                if ((this.roomTableIDField.Equals(value) != true)) {
                    this.roomTableIDField = value;
                    this.RaisePropertyChanged("roomTableID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool seatOpen {
            get {
                return this.seatOpenField;
            }
            set {
                if ((this.seatOpenField.Equals(value) != true)) {
                    this.seatOpenField = value;
                    this.RaisePropertyChanged("seatOpen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string tableName {
            get {
                return this.tableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tableNameField, value) != true)) {
                    this.tableNameField = value;
                    this.RaisePropertyChanged("tableName");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whiteEngineID {
            get {
                return this.whiteEngineIDField;
            }
            set {
                if ((this.whiteEngineIDField.Equals(value) != true)) {
                    this.whiteEngineIDField = value;
                    this.RaisePropertyChanged("whiteEngineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteHumanPlayer {
            get {
                return this.whiteHumanPlayerField;
            }
            set {
                if ((this.whiteHumanPlayerField.Equals(value) != true)) {
                    this.whiteHumanPlayerField = value;
                    this.RaisePropertyChanged("whiteHumanPlayer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whiteOnTop {
            get {
                return this.whiteOnTopField;
            }
            set {
                if ((this.whiteOnTopField.Equals(value) != true)) {
                    this.whiteOnTopField = value;
                    this.RaisePropertyChanged("whiteOnTop");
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
        public string whitePlayerName {
            get {
                return this.whitePlayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.whitePlayerNameField, value) != true)) {
                    this.whitePlayerNameField = value;
                    this.RaisePropertyChanged("whitePlayerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whitePlayerOnline {
            get {
                return this.whitePlayerOnlineField;
            }
            set {
                if ((this.whitePlayerOnlineField.Equals(value) != true)) {
                    this.whitePlayerOnlineField = value;
                    this.RaisePropertyChanged("whitePlayerOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool whitePlayerStart {
            get {
                return this.whitePlayerStartField;
            }
            set {
                if ((this.whitePlayerStartField.Equals(value) != true)) {
                    this.whitePlayerStartField = value;
                    this.RaisePropertyChanged("whitePlayerStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int whiteRating {
            get {
                return this.whiteRatingField;
            }
            set {
                if ((this.whiteRatingField.Equals(value) != true)) {
                    this.whiteRatingField = value;
                    this.RaisePropertyChanged("whiteRating");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Player", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    [System.SerializableAttribute()]
    public class Player : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool deleteField;
        
        private string emailAddressField;
        
        private int engineIDField;
        
        private bool humanPlayerField;
        
        private System.DateTime lastMatchField;
        
        private string nameField;
        
        private bool onlineField;
        
        private string passwordField;
        
        private int playerIDField;
        
        private int preferredClubIDField;
        
        private int preferredIncrementMoveField;
        
        private int preferredLobbyIDField;
        
        private int preferredMinuteGameField;
        
        private int preferredMinutesField;
        
        private int preferredMovesField;
        
        private int preferredRoomIDField;
        
        private int ratingField;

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
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.emailAddressField, value) != true)) {
                    this.emailAddressField = value;
                    this.RaisePropertyChanged("emailAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int engineID {
            get {
                return this.engineIDField;
            }
            set {
                if ((this.engineIDField.Equals(value) != true)) {
                    this.engineIDField = value;
                    this.RaisePropertyChanged("engineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool humanPlayer {
            get {
                return this.humanPlayerField;
            }
            set {
                if ((this.humanPlayerField.Equals(value) != true)) {
                    this.humanPlayerField = value;
                    this.RaisePropertyChanged("humanPlayer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastMatch {
            get {
                return this.lastMatchField;
            }
            set {
                if ((this.lastMatchField.Equals(value) != true)) {
                    this.lastMatchField = value;
                    this.RaisePropertyChanged("lastMatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool online {
            get {
                return this.onlineField;
            }
            set {
                if ((this.onlineField.Equals(value) != true)) {
                    this.onlineField = value;
                    this.RaisePropertyChanged("online");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                if ((object.ReferenceEquals(this.passwordField, value) != true)) {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int playerID {
            get {
                return this.playerIDField;
            }
            set {
                if ((this.playerIDField.Equals(value) != true)) {
                    this.playerIDField = value;
                    this.RaisePropertyChanged("playerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredClubID {
            get {
                return this.preferredClubIDField;
            }
            set {
                if ((this.preferredClubIDField.Equals(value) != true)) {
                    this.preferredClubIDField = value;
                    this.RaisePropertyChanged("preferredClubID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredIncrementMove {
            get {
                return this.preferredIncrementMoveField;
            }
            set {
                if ((this.preferredIncrementMoveField.Equals(value) != true)) {
                    this.preferredIncrementMoveField = value;
                    this.RaisePropertyChanged("preferredIncrementMove");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredLobbyID {
            get {
                return this.preferredLobbyIDField;
            }
            set {
                if ((this.preferredLobbyIDField.Equals(value) != true)) {
                    this.preferredLobbyIDField = value;
                    this.RaisePropertyChanged("preferredLobbyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredMinuteGame {
            get {
                return this.preferredMinuteGameField;
            }
            set {
                if ((this.preferredMinuteGameField.Equals(value) != true)) {
                    this.preferredMinuteGameField = value;
                    this.RaisePropertyChanged("preferredMinuteGame");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredMinutes {
            get {
                return this.preferredMinutesField;
            }
            set {
                if ((this.preferredMinutesField.Equals(value) != true)) {
                    this.preferredMinutesField = value;
                    this.RaisePropertyChanged("preferredMinutes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredMoves {
            get {
                return this.preferredMovesField;
            }
            set {
                if ((this.preferredMovesField.Equals(value) != true)) {
                    this.preferredMovesField = value;
                    this.RaisePropertyChanged("preferredMoves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int preferredRoomID {
            get {
                return this.preferredRoomIDField;
            }
            set {
                if ((this.preferredRoomIDField.Equals(value) != true)) {
                    this.preferredRoomIDField = value;
                    this.RaisePropertyChanged("preferredRoomID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                if ((this.ratingField.Equals(value) != true)) {
                    this.ratingField = value;
                    this.RaisePropertyChanged("rating");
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
