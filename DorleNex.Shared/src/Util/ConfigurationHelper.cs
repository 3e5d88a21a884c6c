/*
 * Reads one appSettings value and optionally decrypts it with CryptographyManager. The caller can
 * supply a key, or the one-argument DecryptString overload is used, which applies a key of its
 * own.
 */
namespace DorleNex.Shared.Util {
    #region Using Directives

    using System;
    using System.Configuration;

    #endregion

    public class ConfigurationHelper {
        #region Public Methods

        /// <summary>
        /// Reads a setting from Web.config or App.config, decrypting it when required.
        /// </summary>
        public static string ReadAppSetting(string settingName, bool dataIsEncrypted = false, string encryptionKey = "") {
            string appSettingData = null;
            string rawData = "";

            try {
                // AppSettings gives null for a missing key, so ToString throws and the catch makes
                // the method return null.
                rawData = System.Configuration.ConfigurationManager.AppSettings[settingName].ToString();

                if (dataIsEncrypted) {
                    // An empty or null encryptionKey, which is the default, selects the overload
                    // that takes no key.
                    if (TextHelper.Exists(encryptionKey)) {
                        appSettingData = CryptographyManager.DecryptString(rawData, encryptionKey);
                    }
                    else {
                        appSettingData = CryptographyManager.DecryptString(rawData);
                    }
                }
                else {
                    appSettingData = rawData;
                }
            }
            catch (Exception ex) {
                // Any failure here gives null. A failed decryption also gives null, because
                // DecryptString returns null itself.
                string error = ex.ToString();
            }
            return appSettingData;
        }

        #endregion
    }
}
