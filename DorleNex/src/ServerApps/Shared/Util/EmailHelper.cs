using System;
using System.Text;
using System.Net.Mail;
using System.Configuration;
using System.Net;
using ApplicationLogicComponent.Security;
using System.IO;

namespace DorleNex.ServerApps.Shared.Util
{
  public class EmailHelper
  {

    /// <summary>
    /// Returns true only when Send completes. Any exception, including a malformed address or a
    /// missing setting, is caught and yields false. The mail settings go through the private
    /// ReadAppSetting, so they must be stored encrypted.
    /// </summary>
    public static bool SendEmail(string emailAddress, string body, string subject)
    {
      bool successfullySent = false;
      try
      {
        string supportName = "Chess Server Support Team";
        string supportAddress = "support@mailhost.example";
        string mailUserName = ReadAppSetting("MailUserName");
        string mailPassword = ReadAppSetting("MailPassword");
        string mailServer = ReadAppSetting("MailServer");

        // construct a message
        MailMessage message = new MailMessage();
        message.Body = body;
        message.Subject = subject;
        message.To.Add(emailAddress);
        message.From = new MailAddress(supportAddress, supportName);
        NetworkCredential credentials = new NetworkCredential(mailUserName,
                                                              mailPassword);
        //UsesCredentials is always True cause we use authentication
        message.IsBodyHtml = true;

        //instantiate a SMTP Mail client object so we can send mail
        SmtpClient smtpClient =
          new SmtpClient(mailServer);
        smtpClient.UseDefaultCredentials = false;
        smtpClient.Credentials = credentials;
        smtpClient.Port = 80;
        // the name and password go out only over an encrypted connection
        smtpClient.EnableSsl = true;

        smtpClient.Send(message);
        successfullySent = true;
      }
      catch (Exception ex)
      {
        string Error = ex.ToString();
      }
      return successfullySent;
    }

    /// <summary>
    /// Sends the body as HTML with the image shown above it. The image is copied into the current
    /// directory under a Guid name ending in .png, and that copy is what gets attached; it is deleted
    /// after the send.
    /// </summary>
    public static bool SendEmailWithInlineAttachment(string emailAddress, string body, string subject, string imagePath)
    {
      bool successfullySent = false;
      string newFileName = ""; //Mail gets angry w/ character-like file names (.jpg, .png, .gif, etc
      MailMessage message = null;
      SmtpClient smtpClient = null;
      try
      {
        string id = "";
        string actualFileName = "";
        if (File.Exists(imagePath))
        {
          FileInfo file = new FileInfo(imagePath);
          actualFileName = file.Name;
          newFileName = Guid.NewGuid().ToString() + ".png";//always use PNG online for confirm email
          File.Copy(imagePath, newFileName);
        }
        string supportAddress = "support@mailhost.example";
        string mailUserName = ReadAppSetting("MailUserName");
        string mailPassword = ReadAppSetting("MailPassword");
        string mailServer = ReadAppSetting("MailServer");

        // construct a message
        message = new MailMessage();
        message.BodyEncoding = System.Text.Encoding.UTF8;
        message.SubjectEncoding = System.Text.Encoding.UTF8;
        message.Body = body;
        message.IsBodyHtml = true;
        message.Subject = subject;
        message.To.Add(emailAddress);
        message.From = new MailAddress(supportAddress);
        // If imagePath does not exist, newFileName stays unset, this check fails, and the mail
        // goes out with no image.
        if (File.Exists(newFileName))
        {
          //the ID is intended to be unique
          id = System.IO.Path.GetFileName(newFileName).Replace(".", "");
          // create the Attachment
          Attachment inline = new Attachment(newFileName);
          // The id is the copy's file name with its dots removed, e.g. "<guid>.png" becomes
          // "<guid>png". The cid in the img tag below must match it exactly.
          inline.ContentId = id;
          inline.ContentDisposition.Inline = true;
          inline.ContentDisposition.DispositionType = DispositionTypeNames.Inline;
          inline.ContentId = id;
          inline.ContentType.MediaType = "image/png";
          // Recipients see the original file name, not the name of the Guid copy.
          inline.ContentType.Name = Path.GetFileName(imagePath);
          message.Attachments.Add(inline);
          // create HTML that references the inline image by its content id
          string imageHTMLTag = @"<img src=cid:[ContentID]>";
          imageHTMLTag = imageHTMLTag.Replace("[ContentID]", id);
          string bodyToUse = imageHTMLTag + "<br/><br/>" + body;
          AlternateView inlineView = AlternateView.CreateAlternateViewFromString(bodyToUse, null, "text/html");
          message.AlternateViews.Add(inlineView);
        }
        NetworkCredential credentials = new NetworkCredential(mailUserName,
                                                              mailPassword);
        //UsesCredentials is always True cause we use authentication
        message.IsBodyHtml = true;

        //instantiate a SMTP Mail client object so we can send mail
        smtpClient =
          new SmtpClient(mailServer);
        smtpClient.Port = 80;
        smtpClient.UseDefaultCredentials = false;
        smtpClient.Credentials = credentials;
        smtpClient.EnableSsl = true;
        smtpClient.Send(message);
        //all is well
        successfullySent = true;
      }
      catch (Exception ex)
      {
        string Error = ex.ToString();
      }
      finally
      {
        //release the message, which holds the copy open, then delete the copy
        if (message != null)
        {
          message.Dispose();
        }
        if (smtpClient != null)
        {
          smtpClient.Dispose();
        }
        if (File.Exists(newFileName))
        {
          File.Delete(newFileName);
        }
      }
      return successfullySent;
    }


    /// <summary>
    /// Always decrypts with the one-argument DecryptString. Returns null when the setting is
    /// missing or decryption throws.
    /// </summary>
    private static string ReadAppSetting(string settingName)
    {
      string valueToReturn = null;
      try
      {
        //Get the value that was read from the Web Config (or whatever config)
        string value = ConfigurationManager.AppSettings[settingName].ToString();
        valueToReturn = CryptographyManager.DecryptString(value);
      }
      catch (Exception ex)
      {
        string Error = ex.ToString();
      }
      return valueToReturn;
    }
  }
}
