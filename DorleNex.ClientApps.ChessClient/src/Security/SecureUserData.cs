namespace DorleNex.ClientApps.ChessClient.Security
{    
    using System;
    using System.Configuration;
    using System.Security.Cryptography;
    using System.Text;
        
    /// <summary>
    /// This class provides custom saving of user settings.
    /// </summary>
    public class SecureUserData : ApplicationSettingsBase
    {
        #region Methods
        /// <summary>
        /// This method protects a value for the current Windows user before it is stored.
        /// </summary>
        private static string Protect(string value)
        {
            // nothing to protect
            if (String.IsNullOrEmpty(value))
            {
                // Null and "" are stored as they are, without encryption.
                return value;
            }

            // With CurrentUser scope, only the same Windows user account can unprotect the value.
            // Base64 turns the encrypted bytes into text so they can be stored as a string
            // setting.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);

            // return value
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// This method returns the readable form of a stored value.
        /// Values stored before protection was used are returned as they are.
        /// </summary>
        private static string Unprotect(string value)
        {
            // nothing to unprotect
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }

            // A value that is not Base64, or that cannot be decrypted for this user, is returned
            // unchanged. This keeps plain text stored before protection readable.
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);

                // return value
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                return value;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// This method returns the value for 'RememberMe'
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool RememberMe
        {
            // Defaults to true through DefaultSettingValue when nothing has been saved yet.
            get
            {
                // return value
                return ((bool) (this["RememberMe"]));
            }
            set
            {
                this["RememberMe"] = value;
            }
        }

        /// <summary>
        /// This method returns the value for 'Password'
        /// </summary>
        [UserScopedSetting()]
        public string Password
        {
            // Reading always unprotects and writing always protects, so callers see only plain
            // text.
            get
            {
                // return value
                return Unprotect((string)(this["Password"]));
            }
            set
            {
                this["Password"] = Protect(value);
            }
        }

        /// <summary>
        /// This method returns the value for 'PlayerName'
        /// </summary>
        [UserScopedSetting()]
        public string PlayerName
        {
            // Stored as plain text; only Password goes through Protect.
            get
            {
                // return value
                return ((string)(this["PlayerName"]));
            }
            set
            {
                this["PlayerName"] = value;
            }
        }

        /// <summary>
        /// This method returns the value for 'ClubID'
        /// </summary>
        [UserScopedSetting()]
        public int ClubID
        {
            // Returns 1 when the setting is missing or cannot be cast to int; the exception is
            // swallowed.
            get
            {
                // initial value of 1
                Int32 clubID = 1;

                try
                {
                    if (this["ClubID"] != null)
                    {
                        clubID = ((int)(this["ClubID"]));
                    }
                }
                catch (Exception error)
                {
                    string message = error.ToString();
                }

                // return value
                return clubID;
            }
            set
            {
                this["ClubID"] = value;
            }
        }

        /// <summary>
        /// This method returns the value for 'RoomID'
        /// </summary>
        [UserScopedSetting()]
        public int RoomID
        {
            // Falls back to 1 in the same way as ClubID when the value is absent or not an int.
            get
            {
                // initial value of 1
                Int32 roomID = 1;

                try
                {
                    if (this["RoomID"] != null)
                    {
                        roomID = ((int)(this["RoomID"]));
                    }
                }
                catch (Exception error)
                {
                    string message = error.ToString();
                }

                // return value
                return roomID;
            }
            set
            {
                this["RoomID"] = value;
            }
        }
        #endregion
    }
}
