namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoomTable", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    [System.SerializableAttribute()]
    public class RoomTable : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool activeField;
        
        private bool autoGenerateField;
        
        private Player blackPlayerField;
        
        private int blackPlayerIDField;
        
        private bool blackPlayerStartField;
        
        private int currentPositionIDField;
        
        private bool deleteField;
        
        private bool enginesAllowedField;
        
        private bool humansAllowedField;
        
        private bool isCustomTableField;
        
        private bool matchInProgressField;
        
        private int maxRatingField;
        
        private int minRatingField;
        
        private string nameField;
        
        private int numberField;
        
        private bool playerWaitingField;
        
        private int roomIDField;
        
        private int roomTableIDField;
        
        private bool seatOpenField;
        
        private int timeControlIDField;
        
        private bool whiteOnTopField;
        
        private Player whitePlayerField;
        
        private int whitePlayerIDField;
        
        private bool whitePlayerStartField;
        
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
        public Player blackPlayer {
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
        public Player whitePlayer {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
