using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Friend
    {
        #region Private Variables
        private int friendID;
        private int friendUserID;
        private int userID;
        #endregion

        #region Constructors

        public Friend()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int friendID)
        {
            this.friendID = friendID;
        }
        #endregion

        #region Properties

        public int FriendID
        {
            get { return friendID; }
        }

        public int FriendUserID
        {
            get { return friendUserID; }
            set { friendUserID = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            get { return (friendID < 1); }
        }

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        #endregion
    }
}
