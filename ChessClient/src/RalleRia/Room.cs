/*
 * Holds one room's settings as a data contract exchanged with a service. It is shaped like Club
 * but has roomID and roomName in place of lobbyID and clubName, and keeps a clubID member.
 * Incoming data is written through the property setters. Each setter skips values equal to the
 * stored one and otherwise stores the value and announces the change through PropertyChanged.
 * Unknown incoming members are parked in ExtensionData, so sending the object back keeps them.
 */
namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. The DataContract Name and
    /// Namespace must equal the ones used by the other side for a Room to be matched.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Room", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    [global::System.SerializableAttribute()]
    public class Room : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of binary serialization under [Serializable]; the
        /// data contract path reaches it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool activeField;
        
        private int clubIDField;
        
        private bool deleteField;
        
        private bool enginesAllowedField;
        
        private bool humansAllowedField;
        
        private bool isPrivateField;
        
        private int maxRatingField;
        
        private int minRatingField;
        
        private int roomIDField;
        
        private string roomNameField;
        
        /// <summary>
        /// Browsable(false) hides this property from property-grid style designers; it is plumbing
        /// for round-tripping, not room data.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Like every member here, IsRequired makes deserialization throw when clubID is missing
        /// from incoming data instead of defaulting to 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int clubID {
            get {
                return this.clubIDField;
            }
            set {
                // Value comparison via Equals: assigning 7 when clubID already holds 7 leaves the
                // field alone and raises nothing.
                if ((this.clubIDField.Equals(value) != true)) {
                    this.clubIDField = value;
                    this.RaisePropertyChanged("clubID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isPrivate {
            get {
                return this.isPrivateField;
            }
            set {
                if ((this.isPrivateField.Equals(value) != true)) {
                    this.isPrivateField = value;
                    this.RaisePropertyChanged("isPrivate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// roomID is set like the other ints; because changes only fire on a difference, a fresh
        /// Room at 0 that is assigned 0 raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string roomName {
            get {
                return this.roomNameField;
            }
            set {
                // Reference comparison: two distinct string objects with equal text count as
                // different, so the event fires. The same instance, or null over null, does not
                // fire it.
                if ((object.ReferenceEquals(this.roomNameField, value) != true)) {
                    this.roomNameField = value;
                    this.RaisePropertyChanged("roomName");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the property name as passed to RaisePropertyChanged, so the literal
        /// strings in the setters must match the property names.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the event losing its last handler between the null
            // check and the invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
