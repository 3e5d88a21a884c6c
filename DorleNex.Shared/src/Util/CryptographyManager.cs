namespace DorleNex.Shared.Util {
    #region Using Directives

    using System;
    using System.Security.Cryptography;
    using System.Text;

    #endregion

    /// <summary>
    /// Triple DES in ECB mode. The key is the 16-byte MD5 hash of the password's ASCII bytes.
    /// Encrypt returns Base64 and decrypt expects Base64. Text goes through Encoding.ASCII in both
    /// directions, so characters above 127 come back as '?'.
    /// </summary>
    public class CryptographyManager {
        #region Public Methods

        /// <summary>
        /// Returns null for null or empty input and for any exception, since the catch is empty. A
        /// null password makes GetBytes throw, which also gives null.
        /// </summary>
        public static string EncryptString(string stringToEncrypt, string password) {
            string encryptedData = null;

            try {
                if (!string.IsNullOrEmpty(stringToEncrypt)) {
                    System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoProvider;

                    // hasher used to transform the key
                    MD5CryptoServiceProvider hasher = new MD5CryptoServiceProvider();

                    // use the hasher to transform the password key into a byte array
                    byte[] key = hasher.ComputeHash(Encoding.ASCII.GetBytes(password));

                    // destroy the hasher reference
                    hasher = null;

                    // setup the encryption provider
                    cryptoProvider = new TripleDESCryptoServiceProvider();

                    // provide the key used to encrypt
                    cryptoProvider.Key = key;

                    // set the cipher mode
                    cryptoProvider.Mode = System.Security.Cryptography.CipherMode.ECB;

                    // convert the source string into a byte array
                    byte[] data = Encoding.ASCII.GetBytes(stringToEncrypt);

                    // The default PKCS7 padding rounds the data up to whole 8-byte blocks. For
                    // example, 5 ASCII bytes encrypt to 8 bytes, which become 12 Base64
                    // characters. Exactly 8 bytes encrypt to 16 bytes, which become 24 characters.
                    encryptedData = Convert.ToBase64String(cryptoProvider.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch {
            }
            return encryptedData;
        }

        /// <summary>
        /// Same as the two-argument overload, but the password comes from the built-in key. Data
        /// encrypted here can only be read back with DecryptString(string).
        /// </summary>
        public static string EncryptString(string stringToEncrypt) {
            string encryptedData = null;

            try {
                if (!string.IsNullOrEmpty(stringToEncrypt)) {
                    System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoProvider;
                    MD5CryptoServiceProvider hasher;
                    byte[] key, data;
                    string encryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
                    string encryptedKey = "ENCRYPTED_KEY_PLACEHOLDER";
                    // The data password is obtained by decrypting a stored value with a fixed key.
                    // If that returns null, GetBytes throws and this method returns null.
                    string password = DecryptString(encryptedKey, encryptionKey);

                    // hasher used to transform the key
                    hasher = new MD5CryptoServiceProvider();

                    // use the hasher to transform the password key into a byte array
                    key = hasher.ComputeHash(Encoding.ASCII.GetBytes(password));

                    // destroy the hasher reference
                    hasher = null;

                    // setup the encryption provider
                    cryptoProvider = new TripleDESCryptoServiceProvider();

                    // provide the key used to encrypt
                    cryptoProvider.Key = key;

                    // set the cipher mode
                    cryptoProvider.Mode = System.Security.Cryptography.CipherMode.ECB;

                    // convert the source string into a byte array
                    data = Encoding.ASCII.GetBytes(stringToEncrypt);

                    encryptedData =
                        Convert.ToBase64String(cryptoProvider.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch {
            }
            return encryptedData;
        }

        /// <summary>
        /// Unlike encryption, there is no empty-input check. Null or non-Base64 input makes
        /// FromBase64String throw, and the method returns null. A wrong password usually fails the
        /// padding check and returns null, but it can occasionally pass and return meaningless
        /// text.
        /// </summary>
        public static string DecryptString(string stringToDecrypt, string password) {
            string decryptedData = null;

            try {
                System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoProvider;

                // hasher used to transform the key
                MD5CryptoServiceProvider hasher = new MD5CryptoServiceProvider();

                // use the hasher to transform the password key into a byte array
                byte[] key = hasher.ComputeHash(Encoding.ASCII.GetBytes(password));

                // destroy the hasher reference
                hasher = null;

                // setup the encryption provider
                cryptoProvider = new TripleDESCryptoServiceProvider();

                // provide the key used to encrypt
                cryptoProvider.Key = key;

                // set the cipher mode
                cryptoProvider.Mode = System.Security.Cryptography.CipherMode.ECB;

                // convert the source string into a byte array
                byte[] data = Convert.FromBase64String(stringToDecrypt);
                decryptedData =
                    Encoding.ASCII.GetString(cryptoProvider.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
            catch (Exception ex) {
                string error = ex.ToString();
            }
            return decryptedData;
        }

        /// <summary>
        /// Counterpart of EncryptString(string). ConfigurationHelper and EmailHelper use this
        /// overload for settings stored encrypted.
        /// </summary>
        public static string DecryptString(string stringToDecrypt) {
            string decryptedData = null;

            try {
                System.Security.Cryptography.TripleDESCryptoServiceProvider cryptoProvider;
                MD5CryptoServiceProvider hasher;
                byte[] key, data;
                string encryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
                string encryptedKey = "ENCRYPTED_KEY_PLACEHOLDER";
                // This calls the two-argument overload, not itself, so key recovery cannot
                // recurse.
                string password = DecryptString(encryptedKey, encryptionKey);

                // hasher used to transform the key
                hasher = new MD5CryptoServiceProvider();

                // use the hasher to transform the password key into a byte array
                key = hasher.ComputeHash(Encoding.ASCII.GetBytes(password));

                // destroy the hasher reference
                hasher = null;

                // setup the encryption provider
                cryptoProvider = new TripleDESCryptoServiceProvider();

                // provide the key used to encrypt
                cryptoProvider.Key = key;

                // set the cipher mode
                cryptoProvider.Mode = System.Security.Cryptography.CipherMode.ECB;

                // convert the source string into a byte array
                data = Convert.FromBase64String(stringToDecrypt);
                decryptedData =
                    Encoding.ASCII.GetString(cryptoProvider.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
            catch {
            }
            return decryptedData;
        }

        #endregion
    }
}
