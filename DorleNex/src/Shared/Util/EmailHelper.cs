/*
 * Sends HTML email through an SMTP server whose user name, password and host are read from
 * encrypted app settings and decrypted on each call. SendEmail sends the body as given;
 * SendEmailWithInlineAttachment can also copy an image to a temporary PNG, attach it inline and
 * put an image tag pointing at it above the body. Both return true only when SmtpClient.Send
 * completes, and false when anything in the send path throws.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace DorleNex.Shared.Util
{
    /// <summary>
    /// Handles the sending of e-mails on the special SMTP server, using the special user name and password.
    /// The MailUserName and MailPassword should be storedin the Encrypted section of the web.config
    /// </summary>
    public class EmailHelper
    {
        /// <summary>
        /// Settings are read before the message is built, and a failed read does not stop the
        /// attempt; it goes on with a null value.
        /// </summary>
        public static bool SendEmail(string emailAddress, string body, string subject)
        {
            bool emailWasSent = false;

            try
            {
                // we're just using a generic add to Support
                string from = "DorleNex.com Support Team";
                // from the web.config (encrypted)
                string mailUserName = ReadAppSetting("MailUserName");
                // ditto
                string mailPassword = ReadAppSetting("MailPassword");
                // everything else is from the web.config
                string mailServer = ReadAppSetting("MailServer");

                MailMessage mailMessage = new MailMessage();
                mailMessage.Body = body;
                mailMessage.Subject = subject;
                // To.Add throws FormatException for a malformed address, which lands in the catch
                // and yields false.
                mailMessage.To.Add(emailAddress);
                mailMessage.From = new MailAddress("Support@support-mail.example", from);

                NetworkCredential basicAuthenticationInfo = new NetworkCredential(mailUserName, mailPassword);
                mailMessage.IsBodyHtml = true;
                SmtpClient smtpClient = new SmtpClient(mailServer);
                // NOTE: these next two lines of code are vital to success.
                smtpClient.UseDefaultCredentials = false;
                // UseDefaultCredentials must be set false before this line, because setting it
                // afterwards resets Credentials and drops the user name and password.
                smtpClient.Credentials = basicAuthenticationInfo;
                smtpClient.Port = 80;
                // the name and password go out only over an encrypted connection
                smtpClient.EnableSsl = true;
                smtpClient.Send(mailMessage);
                // Set only after Send returns, so any exception above leaves the result false.
                emailWasSent = true;
            }
            catch (Exception e)
            {
                string err = e.ToString();
            }

            return emailWasSent;
        }

        public static bool SendEmailWithInlineAttachment(string emailAddress, string body, string subject, string imagePath)
        {
            bool emailWasSent = false;
            // Stays empty when the image is missing, so the later File.Exists checks skip both
            // attaching and deleting.
            string tempPath = "";
            MailMessage mailMessage = null;
            SmtpClient smtpClient = null;

            try
            {
                string contentID = "";
                string attachmentFileName = "";

                // A missing imagePath is not an error: the mail still goes out with the body
                // alone.
                if (File.Exists(imagePath))
                {
                    FileInfo aFileInfo = new FileInfo(imagePath);
                    
                    attachmentFileName = aFileInfo.Name;

                    // The copy gets a fresh GUID name with a .png extension in the current working
                    // directory, so each call gets its own content ID. It is deleted after the send.
                    tempPath = Guid.NewGuid().ToString() + ".png";
                    File.Copy(imagePath, tempPath);
                }

                string from = "Support@support-mail.example";
                string mailUserName = ReadAppSetting("MailUserName");
                string mailPassword = ReadAppSetting("MailPassword");
                string mailServer = ReadAppSetting("MailServer");


                mailMessage = new MailMessage();
                mailMessage.BodyEncoding = Encoding.UTF8;
                mailMessage.SubjectEncoding = Encoding.UTF8;
                mailMessage.Body = body;
                mailMessage.IsBodyHtml = true;
                mailMessage.Subject = subject;
                mailMessage.To.Add(emailAddress);
                mailMessage.From = new MailAddress(from);


                if (File.Exists(tempPath))
                { 
                    // The content ID is the temp file name with its dots removed, so
                    // "ab12-cd34.png" gives "ab12-cd34png"; the img tag below must use exactly
                    // this value.
                    contentID = System.IO.Path.GetFileName(tempPath).Replace(".", "");

                    Attachment inlineLogo = new Attachment(tempPath);
                    inlineLogo.ContentId = contentID;
                    inlineLogo.ContentDisposition.Inline = true;
                    inlineLogo.ContentDisposition.DispositionType = "inline";
                    inlineLogo.ContentId = contentID;
                    inlineLogo.ContentType.MediaType = "image/png";
                    // The part is named after the original image file, not the temporary copy.
                    inlineLogo.ContentType.Name = System.IO.Path.GetFileName(imagePath);
                    mailMessage.Attachments.Add(inlineLogo);


                    string imageUrl = "<img src=cid:[ContentID]>";
                    imageUrl = imageUrl.Replace("[ContentID]", contentID);
                    string emailBody = imageUrl + "<br/><br/>" + body;

                    // This HTML view carries the image tag plus the body; the plain Body set above
                    // stays on the message alongside it.
                    AlternateView avHtml = AlternateView.CreateAlternateViewFromString(emailBody, null, "text/html");

                    mailMessage.AlternateViews.Add(avHtml);
                }
            
                // Same client setup as SendEmail: UseDefaultCredentials must be false before
                // Credentials is assigned.
                NetworkCredential basicAuthenticationInfo = new NetworkCredential(mailUserName, mailPassword);
                mailMessage.IsBodyHtml = true;
                smtpClient = new SmtpClient(mailServer);
                smtpClient.Port = 80;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = basicAuthenticationInfo;
                smtpClient.EnableSsl = true;
                smtpClient.Send(mailMessage);
                emailWasSent = true;
            }
            catch (Exception e)
            {
                string err = e.ToString();
            }
            finally
            {
                //cleanup: the message holds the copy open until it is disposed, then the copy goes
                if (mailMessage != null)
                {
                    mailMessage.Dispose();
                }
                if (smtpClient != null)
                {
                    smtpClient.Dispose();
                }
                // Runs even when Send failed, so no temporary copy is left in the working
                // directory.
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
            }
            return emailWasSent;
        }

        /// <summary>
        /// Returns the decrypted value of an appSettings entry, or null when the key is absent (the
        /// indexer returns null and ToString throws) or when decryption throws.
        /// </summary>
        private static string ReadAppSetting(string settingName)
        {
            string settingValue = null;
            
            try 
            {
                string encryptedMessage = ConfigurationManager.AppSettings[settingName].ToString();
                settingValue = CryptographyManager.DecryptString(encryptedMessage);
            } 
            catch (Exception e)
            {
                string err = e.ToString();
            }


            return settingValue;
        }
    }
}
