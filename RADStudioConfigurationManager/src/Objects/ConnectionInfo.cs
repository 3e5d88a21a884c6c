/*
 * Holds database connection settings as plaintext and encrypted string pairs, converts between the
 * two forms, and writes the encrypted form out as appSettings add elements. EncryptConnectionInfo
 * fills the encrypted fields from the plaintext ones and DecryptConnectionInfo does the reverse,
 * both using EncryptionKey and both checked before and after by ValidateConnectionInfo.
 * IntegratedSecurity decides whether the user name and password take part in validation,
 * encryption and output. ToString reads only the encrypted fields, so they must be filled by
 * EncryptConnectionInfo or set directly before output carries values. UseMaster and
 * IncludeAppSettings change only the output text.
 */
namespace RADStudioConfigurationManager.Objects {
    using System;
    using System.Linq;
    using System.Text;
    
    
    public class ConnectionInfo {
        
        /// <summary>
        /// Each plaintext field below has an Encrypted twin, and only EncryptConnectionInfo and
        /// DecryptConnectionInfo keep the two in step; the property setters do not.
        /// </summary>
        private string databaseName;
        
        private string databaseNameEncrypted;
        
        private string databaseServer;
        
        private string databaseServerEncrypted;
        
        private string databaseUserName;
        
        private string databaseUserNameEncrypted;
        
        private string databasePassword;
        
        private string databasePasswordEncrypted;
        
        /// <summary>
        /// When true, the user name and password are left out of encryption, decryption and output,
        /// and ValidateConnectionInfo ignores them on both sides.
        /// </summary>
        private bool integratedSecurity;
        
        /// <summary>
        /// Passed to every EncryptString and DecryptString call for the four field pairs; the
        /// useMaster constructor leaves it null.
        /// </summary>
        private string encryptionKey;
        
        /// <summary>
        /// When true, ToString wraps its entries in an appSettings element.
        /// </summary>
        private bool includeAppSettings;

        /// <summary>
        /// When true, ToString puts EldevexMaster. in front of every key it writes.
        /// </summary>
        private bool useMaster;

        /// <summary>
        /// Constructor to initialize a ConnectionInfo object
        /// </summary>
        public ConnectionInfo() {
            // Objects built with the parameterless constructor all get this same fixed key unless
            // EncryptionKey is assigned later.
            EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
        }

        /// <summary>
        /// Constructor to intialize a ConnectionInfo object with an encryption key.
        /// </summary>
        public ConnectionInfo(string encryptionkey)
        {
            // UseMaster and IncludeAppSettings keep their default false with this constructor.
            EncryptionKey = encryptionkey;
        }

        /// <summary>
        /// This constructor sets no EncryptionKey, so it stays null until assigned, and
        /// EncryptConnectionInfo or DecryptConnectionInfo would pass null as the key.
        /// </summary>
        public ConnectionInfo(bool useMaster)
        {
            UseMaster = useMaster;
        }

        /// <summary>
        /// Encrypts the plaintext fields into their Encrypted counterparts. It returns false and
        /// changes nothing when the plaintext is incomplete. The returned value checks the encrypted
        /// results, so it is false when an encryption gave null.
        /// </summary>
        public bool EncryptConnectionInfo() {
            bool result = false;
            // Plaintext check: name and server are always required, and user name and password are
            // also required unless IntegratedSecurity is true.
            if (ValidateConnectionInfo(false))
            {
                DatabaseNameEncrypted = DorleNex.Shared.Util.CryptographyManager.EncryptString(DatabaseName
                                                                                               , EncryptionKey);
                DatabaseServerEncrypted = DorleNex.Shared.Util.CryptographyManager.EncryptString(DatabaseServer
                                                                                                , EncryptionKey);
                // Under integrated security the encrypted user name and password are not touched,
                // so any earlier values in them stay.
                if (!IntegratedSecurity)
                {
                    DatabaseUserNameEncrypted = DorleNex.Shared.Util.CryptographyManager.EncryptString(DatabaseUserName
                                                                                                        , EncryptionKey);
                    DatabasePasswordEncrypted = DorleNex.Shared.Util.CryptographyManager.EncryptString(DatabasePassword
                                                                                                     , EncryptionKey);
                }

                // Validates the encrypted side again, so the result reflects what the encryptions
                // produced rather than the input.
                result = ValidateConnectionInfo(true);
            }
            return result;
        }

        /// <summary>
        /// Mirror of EncryptConnectionInfo: it needs the encrypted fields filled, decrypts them
        /// with EncryptionKey into the plaintext fields, and returns whether the plaintext side
        /// then validates. When the encrypted side is incomplete it returns false and changes
        /// nothing.
        /// </summary>
        public bool DecryptConnectionInfo() {
            bool result = false;
            if (ValidateConnectionInfo(true))
            {
                DatabaseName = DorleNex.Shared.Util.CryptographyManager.DecryptString(DatabaseNameEncrypted
                                                                               , EncryptionKey);
                DatabaseServer = DorleNex.Shared.Util.CryptographyManager.DecryptString(DatabaseServerEncrypted
                                                                                , EncryptionKey);
                // Under integrated security the plaintext user name and password keep whatever
                // they held before.
                if (!IntegratedSecurity)
                {
                    DatabaseUserName = DorleNex.Shared.Util.CryptographyManager.DecryptString(DatabaseUserNameEncrypted
                                                                                        , EncryptionKey);
                    DatabasePassword = DorleNex.Shared.Util.CryptographyManager.DecryptString(DatabasePasswordEncrypted
                                                                                     , EncryptionKey);
                }

                // Plaintext check of the results, so an empty or null decryption of a required
                // field makes the method return false.
                result = ValidateConnectionInfo(false);
            }

            return result;
        }

        /// <summary>
        /// Builds one add element per setting, each indented two spaces and ending in a newline, in
        /// the order server, name, IntegratedSecurity, then user name and password only when
        /// IntegratedSecurity is false. Only the encrypted fields are written, and a null field
        /// appends nothing, leaving value empty. Example: UseMaster true, IntegratedSecurity true
        /// and IncludeAppSettings false give three lines, the first being   &lt;add
        /// key="EldevexMaster.DatabaseServer" value="..." /&gt;.
        /// </summary>
        public override string ToString() {
            string result = "";
            string space = " ";
            string indent = "  ";
            char doubleQuote = '\"';

            StringBuilder connectionString = new StringBuilder();
            // The opening tag gets no indent, while entries get two spaces. The closing tag is
            // appended after the last entry's newline and has no newline of its own.
            if (IncludeAppSettings)
            {
                connectionString.Append("<appSettings>");
                connectionString.Append(Environment.NewLine);
            }
            connectionString.Append(indent);
            connectionString.Append("<add key=");
            connectionString.Append(doubleQuote);
            if (UseMaster)
            {
                connectionString.Append("EldevexMaster.");
            }
            connectionString.Append("DatabaseServer");
            connectionString.Append(doubleQuote);
            connectionString.Append(space);
            connectionString.Append("value=");
            connectionString.Append(doubleQuote);
            connectionString.Append(DatabaseServerEncrypted);
            connectionString.Append(doubleQuote);
            connectionString.Append(" />");
            connectionString.Append(Environment.NewLine);
            connectionString.Append(indent);
            connectionString.Append("<add key=");
            connectionString.Append(doubleQuote);
            if (UseMaster)
            {
                connectionString.Append("EldevexMaster.");
            }
            connectionString.Append("DatabaseName");
            connectionString.Append(doubleQuote);
            connectionString.Append(space);
            connectionString.Append("value=");
            connectionString.Append(doubleQuote);
            connectionString.Append(DatabaseNameEncrypted);
            connectionString.Append(doubleQuote);
            connectionString.Append(" />");
            connectionString.Append(Environment.NewLine);
            // The IntegratedSecurity value is the text True or False passed to the one-argument
            // EncryptString, which is not given EncryptionKey, unlike the field values.
            if (IntegratedSecurity)
            {
                connectionString.Append(indent);
                connectionString.Append("<add key=");
                connectionString.Append(doubleQuote);
                if (UseMaster)
                {
                    connectionString.Append("EldevexMaster.");
                }
                connectionString.Append("IntegratedSecurity");
                connectionString.Append(doubleQuote);
                connectionString.Append(space);
                connectionString.Append("value=");
                connectionString.Append(doubleQuote);
                connectionString.Append(DorleNex.Shared.Util.CryptographyManager.EncryptString("True"));
                connectionString.Append(doubleQuote);
                connectionString.Append(" />");
                connectionString.Append(Environment.NewLine);
            }
            else
            {
                // Without integrated security, the user name and password entries follow the
                // IntegratedSecurity entry.
                connectionString.Append(indent);
                connectionString.Append("<add key=");
                connectionString.Append(doubleQuote);
                if (UseMaster)
                {
                    connectionString.Append("EldevexMaster.");
                }
                connectionString.Append("IntegratedSecurity");
                connectionString.Append(doubleQuote);
                connectionString.Append(space);
                connectionString.Append("value=");
                connectionString.Append(doubleQuote);
                connectionString.Append(DorleNex.Shared.Util.CryptographyManager.EncryptString("False"));
                connectionString.Append(doubleQuote);
                connectionString.Append(" />");
                connectionString.Append(Environment.NewLine);
                connectionString.Append(indent);
                connectionString.Append("<add key=");
                connectionString.Append(doubleQuote);
                if (UseMaster)
                {
                    connectionString.Append("EldevexMaster.");
                }
                connectionString.Append("DatabaseUserName");
                connectionString.Append(doubleQuote);
                connectionString.Append(space);
                connectionString.Append("value=");
                connectionString.Append(doubleQuote);
                connectionString.Append(DatabaseUserNameEncrypted);
                connectionString.Append(doubleQuote);
                connectionString.Append(" />");
                connectionString.Append(Environment.NewLine);
                connectionString.Append(indent);
                connectionString.Append("<add key=");
                connectionString.Append(doubleQuote);
                if (UseMaster)
                {
                    connectionString.Append("EldevexMaster.");
                }
                connectionString.Append("DatabasePassword");
                connectionString.Append(doubleQuote);
                connectionString.Append(space);
                connectionString.Append("value=");
                connectionString.Append(doubleQuote);
                connectionString.Append(DatabasePasswordEncrypted);
                connectionString.Append(doubleQuote);
                connectionString.Append(" />");
                connectionString.Append(Environment.NewLine);
            }
            if (IncludeAppSettings)
            {
                connectionString.Append("</appSettings>");
            }
            result = connectionString.ToString();
            return result;
        }

        /// <summary>
        /// Checks that the chosen side has non-null, non-empty name and server, plus user name and
        /// password when IntegratedSecurity is false. The encrypted side is checked when
        /// validateEncryptedValues is true and the plaintext side otherwise. Only emptiness is
        /// tested, not content.
        /// </summary>
        public bool ValidateConnectionInfo(bool validateEncryptedValues) {
            bool result = false;
            bool databaseNameValid = false;
            bool databaseServerValid = false;
            bool databaseUserNameValid = false;
            bool databasePasswordValid = false;
            if (validateEncryptedValues)
            {
                databaseNameValid = (!string.IsNullOrEmpty(DatabaseNameEncrypted));
                databaseServerValid = (!string.IsNullOrEmpty(DatabaseServerEncrypted));
                // Under integrated security the encrypted user name and password flags stay false,
                // and the final check then ignores them.
                if (!IntegratedSecurity)
                {
                    databaseUserNameValid = (!string.IsNullOrEmpty(DatabaseUserNameEncrypted));
                    databasePasswordValid = (!string.IsNullOrEmpty(DatabasePasswordEncrypted));
                }
            }
            else
            {
                databaseNameValid = (!string.IsNullOrEmpty(DatabaseName));
                databaseServerValid = (!string.IsNullOrEmpty(DatabaseServer));
                // Plaintext user name and password are always tested, but with integrated security
                // the result below does not use them, so empty credentials still pass.
                databaseUserNameValid = (!string.IsNullOrEmpty(DatabaseUserName));
                databasePasswordValid = (!string.IsNullOrEmpty(DatabasePassword));
            }
            // Example: with IntegratedSecurity false, name and server set and password empty, the
            // result is false; the same values with IntegratedSecurity true give true.
            if (IntegratedSecurity)
            {
                result = (databaseNameValid && databaseServerValid);
            }
            else
            {
                result = (databaseNameValid && databaseServerValid && databaseUserNameValid && databasePasswordValid);
            }
            return result;
        }

        /// <summary>
        /// The setters here and below store values as given, including null and empty strings; the
        /// check happens only in ValidateConnectionInfo.
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return this.databaseName;
            }
            set
            {
                this.databaseName = value;
            }
        }

        public string DatabaseNameEncrypted
        {
            get
            {
                return this.databaseNameEncrypted;
            }
            set
            {
                this.databaseNameEncrypted = value;
            }
        }
        
        public string DatabasePassword
        {
            get
            {
                return this.databasePassword;
            }
            set
            {
                this.databasePassword = value;
            }
        }
        
        public string DatabasePasswordEncrypted
        {
            get
            {
                return this.databasePasswordEncrypted;
            }
            set
            {
                this.databasePasswordEncrypted = value;
            }
        }
        
        public string DatabaseServer
        {
            get
            {
                return this.databaseServer;
            }
            set
            {
                this.databaseServer = value;
            }
        }
        
        public string DatabaseServerEncrypted
        {
            get
            {
                return this.databaseServerEncrypted;
            }
            set
            {
                this.databaseServerEncrypted = value;
            }
        }
        
        public string DatabaseUserName
        {
            get
            {
                return this.databaseUserName;
            }
            set
            {
                this.databaseUserName = value;
            }
        }
        
        public string DatabaseUserNameEncrypted
        {
            get
            {
                return this.databaseUserNameEncrypted;
            }
            set
            {
                this.databaseUserNameEncrypted = value;
            }
        }

        /// <summary>
        /// Changing the key after encrypting leaves the existing encrypted values as they were, and
        /// DecryptConnectionInfo then uses the new key on them.
        /// </summary>
        public string EncryptionKey
        {
            get
            {
                return this.encryptionKey;
            }
            set
            {
                this.encryptionKey = value;
            }
        }

        public bool IncludeAppSettings
        {
            get
            {
                return this.includeAppSettings;
            }
            set
            {
                this.includeAppSettings = value;
            }
        }

        /// <summary>
        /// Read at call time by validation, encryption, decryption and ToString, so changing it
        /// between EncryptConnectionInfo and ToString changes which entries are written.
        /// </summary>
        public bool IntegratedSecurity
        {
            get
            {
                return this.integratedSecurity;
            }
            set
            {
                this.integratedSecurity = value;
            }
        }
        
        /// <summary>
        /// Within this class only ToString reads it.
        /// </summary>
        public bool UseMaster
        {
            get
            {
                return this.useMaster;
            }
            set
            {
                this.useMaster = value;
            }
        }
    }
}
