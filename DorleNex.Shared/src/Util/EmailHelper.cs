/*
 * Sends HTML email through SMTP, using a user name, password and server name read from
 * appSettings, where ReadAppSetting always decrypts them. SendEmail sends the body as given.
 * SendEmailWithInlineAttachment first copies an image to the working directory under a new GUID
 * name and attaches it inline. It then puts an img tag that refers to the image ahead of the body
 * in an HTML alternate view. Afterwards it disposes the message and client and deletes the copy.
 * Both methods return true only after Send returns, and false on any exception.
 */
namespace DorleNex.Shared.Util {
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Net.Mime;
    using System.Text;

    public class EmailHelper {
        #region Public Methods

        #region SendEmail

        public static bool SendEmail(string emailAddress, string body, string subject) {
            bool emailSent = false;

            try {
                string fromName = "Chess Site Support Team";
                string fromAddress = "support@mail.example";
                // A missing or undecryptable setting yields null here rather than an exception.
                string userName = ReadAppSetting("MailUserName");
                string password = ReadAppSetting("MailPassword");
                string mailServer = ReadAppSetting("MailServer");

                MailMessage mail = new MailMessage();
                mail.Body = body;
                mail.Subject = subject;
                // To.Add throws on a null, empty or malformed address; the catch then makes the
                // method return false.
                mail.To.Add(emailAddress);
                mail.From = new MailAddress(fromAddress, fromName);
                NetworkCredential authentication = new NetworkCredential(userName, password);
                mail.IsBodyHtml = true;

                SmtpClient smtp = new SmtpClient(mailServer);
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = authentication;
                smtp.Port = 80;
                // the name and password go out only over an encrypted connection
                smtp.EnableSsl = true;
                // Send blocks until the server has taken the message, and only then is emailSent
                // set.
                smtp.Send(mail);
                emailSent = true;
            }
            catch (Exception ex) {
                string error = ex.ToString();
            }
            return emailSent;
        }

        public static bool SendEmailWithInlineAttachment(string emailAddress, string body, string subject,
                                                         string imagePath) {
            bool emailSent = false;
            string newImageFileName = "";
            MailMessage mail = null;
            SmtpClient smtp = null;

            try {
                string imageContentID = "";
                string imageFileName = "";
                // If the image file does not exist, no copy is made and the mail goes out with the
                // plain body and no attachment.
                if (File.Exists(imagePath)) {
                    // yes file exists, get the name of the file

                    FileInfo imageInfo = new FileInfo(imagePath);
                    imageFileName = imageInfo.Name;

                    // A fresh GUID name keeps concurrent sends from using the same copy, and it
                    // lets File.Copy, which will not overwrite, succeed.
                    newImageFileName = Guid.NewGuid().ToString() + ".png";

                    // copy the file to the working directory so mail can find it when sending as an attachment
                    File.Copy(imagePath, newImageFileName);
                }

                string fromAddress = "support@mail.example";
                string userName = ReadAppSetting("MailUserName");
                string password = ReadAppSetting("MailPassword");
                string mailServer = ReadAppSetting("MailServer");

                mail = new MailMessage();
                mail.BodyEncoding = Encoding.UTF8;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.Body = body;
                mail.IsBodyHtml = true;
                mail.Subject = subject;
                mail.To.Add(emailAddress);
                mail.From = new MailAddress(fromAddress);

                if (File.Exists(newImageFileName)) {
                    // the content id is the copied file name without dots
                    imageContentID = Path.GetFileName(newImageFileName).Replace(".", "");

                    // The content ID is the copy's name with its dots removed, for example
                    // "3f2a…c9.png" becomes "3f2a…c9png".
                    Attachment inlineAttachment = new Attachment(newImageFileName);
                    inlineAttachment.ContentId = imageContentID;
                    inlineAttachment.ContentDisposition.Inline = true;
                    inlineAttachment.ContentDisposition.DispositionType = "inline";
                    inlineAttachment.ContentId = imageContentID;
                    inlineAttachment.ContentType.MediaType = "image/png";
                    // The attachment is presented under the original file name rather than the
                    // GUID name of the copy.
                    inlineAttachment.ContentType.Name = Path.GetFileName(imagePath);
                    mail.Attachments.Add(inlineAttachment);

                    // modify the body to include the image
                    string modifiedHtmlBody = "<img src=cid:[ContentID]>";

                    // The cid: reference in the img tag ties the tag to the attachment's
                    // ContentId, so mail clients show the image at the top.
                    modifiedHtmlBody = modifiedHtmlBody.Replace("[ContentID]", imageContentID);
                    // The result is the image, then two line breaks, then the caller's body.
                    string bodyWithAttachment = modifiedHtmlBody + "<br/><br/>" + body;

                    // The alternate view carries the image plus the body, while mail.Body still
                    // holds the body without the image.
                    AlternateView avHtml = AlternateView.CreateAlternateViewFromString(bodyWithAttachment, null,
                                                                                       MediaTypeNames.Text.Html);
                    mail.AlternateViews.Add(avHtml);
                }

                NetworkCredential authentication = new NetworkCredential(userName, password);
                mail.IsBodyHtml = true;

                smtp = new SmtpClient(mailServer);
                smtp.Port = 80;
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = authentication;
                smtp.EnableSsl = true;
                smtp.Send(mail);
                emailSent = true;
            }
            catch (Exception ex) {
                string error = ex.ToString();
            }
            finally {
                // the message holds the copied image open until it is disposed; then the copy goes
                if (mail != null) {
                    mail.Dispose();
                }
                if (smtp != null) {
                    smtp.Dispose();
                }
                // When no copy was made, newImageFileName names no file, so nothing is deleted.
                if (File.Exists(newImageFileName)) {
                    File.Delete(newImageFileName);
                }
            }
            return emailSent;
        }

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Unlike ConfigurationHelper.ReadAppSetting, this method always decrypts with the
        /// one-argument DecryptString, so the mail settings are read as encrypted values. A missing
        /// setting or a failure gives null.
        /// </summary>
        private static string ReadAppSetting(string settingName) {
            string appSettingData = null;

            try {
                string rawData = System.Configuration.ConfigurationManager.AppSettings[settingName].ToString();
                appSettingData = CryptographyManager.DecryptString(rawData);
            }
            catch (Exception ex) {
                string error = ex.ToString();
            }
            return appSettingData;
        }

        #endregion
    }
}
