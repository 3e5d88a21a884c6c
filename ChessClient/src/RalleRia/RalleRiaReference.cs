namespace ChessClient.RalleRia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Position", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    public class Position : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool blackCheckField;
        
        private string blackKingField;
        
        private string blackKingsBishopField;
        
        private string blackKingsBishopPawnField;
        
        private string blackKingsKnightField;
        
        private string blackKingsKnightPawnField;
        
        private string blackKingsPawnField;
        
        private string blackKingsRookField;
        
        private string blackKingsRookPawnField;
        
        private bool blackMateField;
        
        private int blackMinutesField;
        
        private string blackQueenField;
        
        private string blackQueensBishopField;
        
        private string blackQueensBishopPawnField;
        
        private string blackQueensKnightField;
        
        private string blackQueensKnightPawnField;
        
        private string blackQueensPawnField;
        
        private string blackQueensRookField;
        
        private string blackQueensRookPawnField;
        
        private bool blackResignedField;
        
        private int blackSecondsField;
        
        private bool blackTimeExpiredField;
        
        private bool blackWinsField;
        
        private int chessMatchIDField;
        
        private bool deleteField;
        
        private int moveIDField;
        
        private int moveNumberField;
        
        private int positionIDField;
        
        private int sideToMoveField;
        
        private bool whiteCheckField;
        
        private string whiteKingField;
        
        private string whiteKingsBishopField;
        
        private string whiteKingsBishopPawnField;
        
        private string whiteKingsKnightField;
        
        private string whiteKingsKnightPawnField;
        
        private string whiteKingsPawnField;
        
        private string whiteKingsRookField;
        
        private string whiteKingsRookPawnField;
        
        private bool whiteMateField;
        
        private int whiteMinutesField;
        
        private string whiteQueenField;
        
        private string whiteQueensBishopField;
        
        private string whiteQueensBishopPawnField;
        
        private string whiteQueensKnightField;
        
        private string whiteQueensKnightPawnField;
        
        private string whiteQueensPawnField;
        
        private string whiteQueensRookField;
        
        private string whiteQueensRookPawnField;
        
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
        public string blackKing {
            get {
                return this.blackKingField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingField, value) != true)) {
                    this.blackKingField = value;
                    this.RaisePropertyChanged("blackKing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsBishop {
            get {
                return this.blackKingsBishopField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsBishopField, value) != true)) {
                    this.blackKingsBishopField = value;
                    this.RaisePropertyChanged("blackKingsBishop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsBishopPawn {
            get {
                return this.blackKingsBishopPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsBishopPawnField, value) != true)) {
                    this.blackKingsBishopPawnField = value;
                    this.RaisePropertyChanged("blackKingsBishopPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsKnight {
            get {
                return this.blackKingsKnightField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsKnightField, value) != true)) {
                    this.blackKingsKnightField = value;
                    this.RaisePropertyChanged("blackKingsKnight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsKnightPawn {
            get {
                return this.blackKingsKnightPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsKnightPawnField, value) != true)) {
                    this.blackKingsKnightPawnField = value;
                    this.RaisePropertyChanged("blackKingsKnightPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsPawn {
            get {
                return this.blackKingsPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsPawnField, value) != true)) {
                    this.blackKingsPawnField = value;
                    this.RaisePropertyChanged("blackKingsPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsRook {
            get {
                return this.blackKingsRookField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsRookField, value) != true)) {
                    this.blackKingsRookField = value;
                    this.RaisePropertyChanged("blackKingsRook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackKingsRookPawn {
            get {
                return this.blackKingsRookPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackKingsRookPawnField, value) != true)) {
                    this.blackKingsRookPawnField = value;
                    this.RaisePropertyChanged("blackKingsRookPawn");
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
        public string blackQueen {
            get {
                return this.blackQueenField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueenField, value) != true)) {
                    this.blackQueenField = value;
                    this.RaisePropertyChanged("blackQueen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensBishop {
            get {
                return this.blackQueensBishopField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensBishopField, value) != true)) {
                    this.blackQueensBishopField = value;
                    this.RaisePropertyChanged("blackQueensBishop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensBishopPawn {
            get {
                return this.blackQueensBishopPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensBishopPawnField, value) != true)) {
                    this.blackQueensBishopPawnField = value;
                    this.RaisePropertyChanged("blackQueensBishopPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensKnight {
            get {
                return this.blackQueensKnightField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensKnightField, value) != true)) {
                    this.blackQueensKnightField = value;
                    this.RaisePropertyChanged("blackQueensKnight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensKnightPawn {
            get {
                return this.blackQueensKnightPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensKnightPawnField, value) != true)) {
                    this.blackQueensKnightPawnField = value;
                    this.RaisePropertyChanged("blackQueensKnightPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensPawn {
            get {
                return this.blackQueensPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensPawnField, value) != true)) {
                    this.blackQueensPawnField = value;
                    this.RaisePropertyChanged("blackQueensPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensRook {
            get {
                return this.blackQueensRookField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensRookField, value) != true)) {
                    this.blackQueensRookField = value;
                    this.RaisePropertyChanged("blackQueensRook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string blackQueensRookPawn {
            get {
                return this.blackQueensRookPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.blackQueensRookPawnField, value) != true)) {
                    this.blackQueensRookPawnField = value;
                    this.RaisePropertyChanged("blackQueensRookPawn");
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
        public int moveID {
            get {
                return this.moveIDField;
            }
            set {
                if ((this.moveIDField.Equals(value) != true)) {
                    this.moveIDField = value;
                    this.RaisePropertyChanged("moveID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int moveNumber {
            get {
                return this.moveNumberField;
            }
            set {
                if ((this.moveNumberField.Equals(value) != true)) {
                    this.moveNumberField = value;
                    this.RaisePropertyChanged("moveNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int positionID {
            get {
                return this.positionIDField;
            }
            set {
                if ((this.positionIDField.Equals(value) != true)) {
                    this.positionIDField = value;
                    this.RaisePropertyChanged("positionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int sideToMove {
            get {
                return this.sideToMoveField;
            }
            set {
                if ((this.sideToMoveField.Equals(value) != true)) {
                    this.sideToMoveField = value;
                    this.RaisePropertyChanged("sideToMove");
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
        public string whiteKing {
            get {
                return this.whiteKingField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingField, value) != true)) {
                    this.whiteKingField = value;
                    this.RaisePropertyChanged("whiteKing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsBishop {
            get {
                return this.whiteKingsBishopField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsBishopField, value) != true)) {
                    this.whiteKingsBishopField = value;
                    this.RaisePropertyChanged("whiteKingsBishop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsBishopPawn {
            get {
                return this.whiteKingsBishopPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsBishopPawnField, value) != true)) {
                    this.whiteKingsBishopPawnField = value;
                    this.RaisePropertyChanged("whiteKingsBishopPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsKnight {
            get {
                return this.whiteKingsKnightField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsKnightField, value) != true)) {
                    this.whiteKingsKnightField = value;
                    this.RaisePropertyChanged("whiteKingsKnight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsKnightPawn {
            get {
                return this.whiteKingsKnightPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsKnightPawnField, value) != true)) {
                    this.whiteKingsKnightPawnField = value;
                    this.RaisePropertyChanged("whiteKingsKnightPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsPawn {
            get {
                return this.whiteKingsPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsPawnField, value) != true)) {
                    this.whiteKingsPawnField = value;
                    this.RaisePropertyChanged("whiteKingsPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsRook {
            get {
                return this.whiteKingsRookField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsRookField, value) != true)) {
                    this.whiteKingsRookField = value;
                    this.RaisePropertyChanged("whiteKingsRook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteKingsRookPawn {
            get {
                return this.whiteKingsRookPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteKingsRookPawnField, value) != true)) {
                    this.whiteKingsRookPawnField = value;
                    this.RaisePropertyChanged("whiteKingsRookPawn");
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
        public string whiteQueen {
            get {
                return this.whiteQueenField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueenField, value) != true)) {
                    this.whiteQueenField = value;
                    this.RaisePropertyChanged("whiteQueen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensBishop {
            get {
                return this.whiteQueensBishopField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensBishopField, value) != true)) {
                    this.whiteQueensBishopField = value;
                    this.RaisePropertyChanged("whiteQueensBishop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensBishopPawn {
            get {
                return this.whiteQueensBishopPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensBishopPawnField, value) != true)) {
                    this.whiteQueensBishopPawnField = value;
                    this.RaisePropertyChanged("whiteQueensBishopPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensKnight {
            get {
                return this.whiteQueensKnightField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensKnightField, value) != true)) {
                    this.whiteQueensKnightField = value;
                    this.RaisePropertyChanged("whiteQueensKnight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensKnightPawn {
            get {
                return this.whiteQueensKnightPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensKnightPawnField, value) != true)) {
                    this.whiteQueensKnightPawnField = value;
                    this.RaisePropertyChanged("whiteQueensKnightPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensPawn {
            get {
                return this.whiteQueensPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensPawnField, value) != true)) {
                    this.whiteQueensPawnField = value;
                    this.RaisePropertyChanged("whiteQueensPawn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensRook {
            get {
                return this.whiteQueensRookField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensRookField, value) != true)) {
                    this.whiteQueensRookField = value;
                    this.RaisePropertyChanged("whiteQueensRook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string whiteQueensRookPawn {
            get {
                return this.whiteQueensRookPawnField;
            }
            set {
                if ((object.ReferenceEquals(this.whiteQueensRookPawnField, value) != true)) {
                    this.whiteQueensRookPawnField = value;
                    this.RaisePropertyChanged("whiteQueensRookPawn");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Move", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    public class Move : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int chessMatchIDField;
        
        private bool deleteField;
        
        private bool endInCheckField;
        
        private bool endInMateField;
        
        private string endPieceLocationField;
        
        private int moveIDField;
        
        private System.DateTime moveTimeField;
        
        private int newPositionIDField;
        
        private int oldPositionIDField;
        
        private ChessPieceEnum pieceField;
        
        private string pieceNameField;
        
        private SideEnum sideField;
        
        private bool startInCheckField;
        
        private string startPieceLocationField;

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
        public bool endInCheck {
            get {
                return this.endInCheckField;
            }
            set {
                if ((this.endInCheckField.Equals(value) != true)) {
                    this.endInCheckField = value;
                    this.RaisePropertyChanged("endInCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool endInMate {
            get {
                return this.endInMateField;
            }
            set {
                if ((this.endInMateField.Equals(value) != true)) {
                    this.endInMateField = value;
                    this.RaisePropertyChanged("endInMate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string endPieceLocation {
            get {
                return this.endPieceLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.endPieceLocationField, value) != true)) {
                    this.endPieceLocationField = value;
                    this.RaisePropertyChanged("endPieceLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int moveID {
            get {
                return this.moveIDField;
            }
            set {
                if ((this.moveIDField.Equals(value) != true)) {
                    this.moveIDField = value;
                    this.RaisePropertyChanged("moveID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime moveTime {
            get {
                return this.moveTimeField;
            }
            set {
                if ((this.moveTimeField.Equals(value) != true)) {
                    this.moveTimeField = value;
                    this.RaisePropertyChanged("moveTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int newPositionID {
            get {
                return this.newPositionIDField;
            }
            set {
                if ((this.newPositionIDField.Equals(value) != true)) {
                    this.newPositionIDField = value;
                    this.RaisePropertyChanged("newPositionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int oldPositionID {
            get {
                return this.oldPositionIDField;
            }
            set {
                if ((this.oldPositionIDField.Equals(value) != true)) {
                    this.oldPositionIDField = value;
                    this.RaisePropertyChanged("oldPositionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChessPieceEnum piece {
            get {
                return this.pieceField;
            }
            set {
                if ((this.pieceField.Equals(value) != true)) {
                    this.pieceField = value;
                    this.RaisePropertyChanged("piece");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pieceName {
            get {
                return this.pieceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.pieceNameField, value) != true)) {
                    this.pieceNameField = value;
                    this.RaisePropertyChanged("pieceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SideEnum side {
            get {
                return this.sideField;
            }
            set {
                if ((this.sideField.Equals(value) != true)) {
                    this.sideField = value;
                    this.RaisePropertyChanged("side");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool startInCheck {
            get {
                return this.startInCheckField;
            }
            set {
                if ((this.startInCheckField.Equals(value) != true)) {
                    this.startInCheckField = value;
                    this.RaisePropertyChanged("startInCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string startPieceLocation {
            get {
                return this.startPieceLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.startPieceLocationField, value) != true)) {
                    this.startPieceLocationField = value;
                    this.RaisePropertyChanged("startPieceLocation");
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
