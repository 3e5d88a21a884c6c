/*
 * A serializable record of one block list entry: the block date, the contact's id, email address
 * and phone, and a user id. Every field except the id has a plain getter and setter. The id is
 * read-only and changes only through UpdateIdentity, and IsNew reads that same id.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class BlockList
    {
        #region Private Variables
        private DateTime blockDate;
        private int blockListID;
        private int contactID;
        private string emailAddress;
        private string phone;
        private int userID;
        #endregion

        #region Constructors

        public BlockList()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int blockListID)
        {
            this.blockListID = blockListID;
        }
        #endregion

        #region Properties

        public DateTime BlockDate
        {
            get { return blockDate; }
            set { blockDate = value; }
        }

        public int BlockListID
        {
            get { return blockListID; }
        }

        public int ContactID
        {
            get { return contactID; }
            set { contactID = value; }
        }

        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // A fresh object has the default id of 0 and reports true, as does any negative id; an
            // id of 1 or more from UpdateIdentity makes it false.
            get { return (blockListID < 1); }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        #endregion
    }
}
