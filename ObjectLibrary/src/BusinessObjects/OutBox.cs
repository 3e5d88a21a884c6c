/*
 * Holds one outgoing message: sender and recipient names and email, a recipient phone number,
 * subject, body and an image path, with when it should be sent, whether it was sent and when. It
 * also carries OnlyLoadUnsentMessages, a flag read and written like the rest. Only UpdateIdentity
 * sets OutboxID, and IsNew follows from it.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class OutBox
    {
        #region Private Variables
        private string fromEmail;
        private string fromName;
        /// <summary>
        /// The image path is stored as text only; no file is opened by this class.
        /// </summary>
        private string imagePath;
        private string messageBody;
        private bool onlyLoadUnsentMessages;
        private int outboxID;
        /// <summary>
        /// SendTime and SentTime are separate DateTime values, both DateTime.MinValue until set,
        /// and Sent is a separate bool that no code here ties to SentTime.
        /// </summary>
        private DateTime sendTime;
        private bool sent;
        private DateTime sentTime;
        private string subject;
        private string toEmail;
        private string toName;
        /// <summary>
        /// The phone number is a string, so leading zeros and symbols are kept exactly as given.
        /// </summary>
        private string toPhoneNumber;
        #endregion

        #region Constructors

        public OutBox()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int outboxID)
        {
            // Stores the id unchecked, so a value below 1 keeps the message reading as new.
            this.outboxID = outboxID;
        }
        #endregion

        #region Properties

        public string FromEmail
        {
            get { return fromEmail; }
            set { fromEmail = value; }
        }

        public string FromName
        {
            get { return fromName; }
            set { fromName = value; }
        }

        public string ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // An OutboxID of 0 or below reads as new; once UpdateIdentity stores a positive id,
            // say 40, this reads false.
            get { return (outboxID < 1); }
        }

        public string MessageBody
        {
            get { return messageBody; }
            set { messageBody = value; }
        }

        public bool OnlyLoadUnsentMessages
        {
            get { return onlyLoadUnsentMessages; }
            set { onlyLoadUnsentMessages = value; }
        }

        public int OutboxID
        {
            get { return outboxID; }
        }

        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }

        public bool Sent
        {
            get { return sent; }
            set { sent = value; }
        }

        public DateTime SentTime
        {
            get { return sentTime; }
            set { sentTime = value; }
        }

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public string ToEmail
        {
            get { return toEmail; }
            set { toEmail = value; }
        }

        public string ToName
        {
            get { return toName; }
            set { toName = value; }
        }

        public string ToPhoneNumber
        {
            get { return toPhoneNumber; }
            set { toPhoneNumber = value; }
        }
        #endregion
    }
}
