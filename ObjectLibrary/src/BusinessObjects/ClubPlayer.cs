using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class ClubPlayer
    {
        #region Private Variables
        private bool clubAdmin;
        private int clubID;
        private int clubPlayerID;
        private int playerID;
        #endregion

        #region Constructors

        public ClubPlayer()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int clubPlayerID)
        {
            this.clubPlayerID = clubPlayerID;
        }
        #endregion

        #region Properties

        public bool ClubAdmin
        {
            get { return clubAdmin; }
            set { clubAdmin = value; }
        }

        public int ClubID
        {
            get { return clubID; }
            set { clubID = value; }
        }

        public int ClubPlayerID
        {
            get { return clubPlayerID; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            get { return (clubPlayerID < 1); }
        }

        public int PlayerID
        {
            get { return playerID; }
            set { playerID = value; }
        }
        #endregion
    }
}
