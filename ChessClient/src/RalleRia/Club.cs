/*
 * Carries one club's settings between this client and a service as a data contract. The serializer
 * fills the ten data members through their setters. Each setter stores a changed value and then
 * raises PropertyChanged with the member's name, so bound views refresh. Setting a value equal to
 * the current one does nothing, so no event fires. ExtensionData holds any members the contract
 * doesn't know, letting them survive a read-then-write round trip.
 */
namespace ChessClient.RalleRia {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The serializer matches wire data against the Name and Namespace given here and against each
    /// property's own name, since no DataMember sets a Name. Renaming a property therefore changes
    /// the member it reads and writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Club", Namespace="http://schemas.datacontract.org/2004/07/ObjectLibrary.BusinessObjects")]
    [global::System.SerializableAttribute()]
    public class Club : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from the [Serializable] binary path, so only the data contract serializer uses
        /// this store of unknown members. It is null until something sets ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool activeField;
        
        private int clubIDField;
        
        private string clubNameField;
        
        private bool deleteField;
        
        private bool enginesAllowedField;
        
        private bool humansAllowedField;
        
        private bool isPrivateField;
        
        private int lobbyIDField;
        
        private int maxRatingField;
        
        private int minRatingField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired means deserializing a message that lacks this member fails rather than
        /// leaving it false. The same holds for every data member in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                // Comparing before storing keeps a repeated value from raising PropertyChanged;
                // for example, setting active to true twice fires the event once.
                if ((this.activeField.Equals(value) != true)) {
                    this.activeField = value;
                    this.RaisePropertyChanged("active");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string clubName {
            get {
                return this.clubNameField;
            }
            set {
                // Strings are compared by reference, not by text. Assigning a different string
                // object holding the same name still raises clubName, while assigning null over
                // null does not.
                if ((object.ReferenceEquals(this.clubNameField, value) != true)) {
                    this.clubNameField = value;
                    this.RaisePropertyChanged("clubName");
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
        public int lobbyID {
            get {
                return this.lobbyIDField;
            }
            set {
                if ((this.lobbyIDField.Equals(value) != true)) {
                    this.lobbyIDField = value;
                    this.RaisePropertyChanged("lobbyID");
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
        /// Raised from RaisePropertyChanged with the exact property name string, which must match
        /// the property for bindings to pick up the change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the change is stored silently.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
