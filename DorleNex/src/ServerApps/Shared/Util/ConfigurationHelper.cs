using System;
using System.Configuration;
using ApplicationLogicComponent.Security;
namespace DorleNex.ServerApps.Shared.Util
{
    public class ConfigurationHelper
    {
      /// <summary>
      /// Returns null when the setting is missing or decryption throws, because every exception is
      /// caught. Without dataIsEncrypted the raw string is returned. An empty encryptionKey uses
      /// the one-argument DecryptString overload.
      /// </summary>
      public static string ReadAppSetting (string settingName, bool dataIsEncrypted=false, string encryptionKey="")
      {
        string valueToReturn = null;
        string value = "";
        try
        {
          //Get the value that was read from the Web Config (or whatever config)
          value = ConfigurationManager.AppSettings[settingName].ToString();
          if (dataIsEncrypted)
          {
            //If the Encryption Key is Ok, use it - otherwise use the one in
            //the CryptographyManager class
            if (TextHelper.Exists(encryptionKey))
            {
              valueToReturn = 
                  CryptographyManager.DecryptString(value, encryptionKey);
            }
            else
            {
              valueToReturn = CryptographyManager.DecryptString(value);
            }
          }
          else
          {
            valueToReturn = value;
          }
        }
        catch (Exception ex)
        {
          string Error = ex.ToString();
        }
        return valueToReturn;
      }
    }
}
