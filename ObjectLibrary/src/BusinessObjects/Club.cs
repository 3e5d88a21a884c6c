/*
 * Holds one club's settings: whether it is active and private, whether engines and humans may
 * join, its rating range, and the lobby it sits in by id. Every property but ClubID reads and
 * writes its field directly; the id is set only through UpdateIdentity, and IsNew is derived from
 * it.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Club
    {
        #region Private Variables
        private bool active;
        /// <summary>
        /// Stays 0 from construction until UpdateIdentity runs, which is what makes IsNew true for
        /// a fresh Club.
        /// </summary>
        private int clubID;
        private string clubName;
        private bool enginesAllowed;
        private bool humansAllowed;
        private bool isPrivate;
        private int lobbyID;
        /// <summary>
        /// MinRating and MaxRating are stored as given and both start at 0; no code here keeps the
        /// minimum at or below the maximum.
        /// </summary>
        private int maxRating;
        private int minRating;
        #endregion

        #region Constructors

        public Club()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int clubID)
        {
            // Any int is accepted, so passing 0 or a negative id leaves IsNew true.
            this.clubID = clubID;
        }
        #endregion

        #region Properties

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public int ClubID
        {
            get { return clubID; }
        }

        public string ClubName
        {
            get { return clubName; }
            set { clubName = value; }
        }

        public bool EnginesAllowed
        {
            get { return enginesAllowed; }
            set { enginesAllowed = value; }
        }

        public bool HumansAllowed
        {
            get { return humansAllowed; }
            set { humansAllowed = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Any id below 1 counts as new: a fresh Club has 0 and reads true, and after
            // UpdateIdentity(7) it reads false.
            get { return (clubID < 1); }
        }

        public bool IsPrivate
        {
            get { return isPrivate; }
            set { isPrivate = value; }
        }

        public int LobbyID
        {
            get { return lobbyID; }
            set { lobbyID = value; }
        }

        public int MaxRating
        {
            get { return maxRating; }
            set { maxRating = value; }
        }

        public int MinRating
        {
            get { return minRating; }
            set { minRating = value; }
        }
        #endregion
    }
}
