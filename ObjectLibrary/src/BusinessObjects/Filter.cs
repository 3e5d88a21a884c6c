/*
 * Holds one user's game-list filter: which player kinds to allow, a rating range, a game-length
 * range in seconds, which rated, unrated, timed and untimed games to show, and whether to show
 * only online friends or save these settings. The object only carries values and applies none of
 * them. FilterID is set just through UpdateIdentity, and IsNew is derived from it.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Filter
    {
        #region Private Variables
        /// <summary>
        /// Every bool field starts false, so a Filter made with the default constructor allows
        /// neither engines nor humans and shows no game category until its flags are set.
        /// </summary>
        private bool allowEngines;
        private bool allowHumans;
        private int filterID;
        /// <summary>
        /// MaxGameSeconds and MinGameSeconds hold lengths in seconds, so a ten-minute limit is
        /// stored as 600; both start at 0 and no order between them is kept here.
        /// </summary>
        private int maxGameSeconds;
        private int maxRating;
        private int minGameSeconds;
        /// <summary>
        /// The rating bounds, like the time bounds, are stored as given with no check that the
        /// minimum stays at or below the maximum.
        /// </summary>
        private int minRating;
        private bool saveFilterSettings;
        private bool showOnlineFriendsOnly;
        private bool showRatedGames;
        private bool showTimedGames;
        private bool showUnratedGames;
        private bool showUntimedGames;
        /// <summary>
        /// Ties the filter to a user by id; it is 0 until a caller sets it.
        /// </summary>
        private int userID;
        #endregion

        #region Constructors

        public Filter()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int filterID)
        {
            // Takes any int unchecked, so a value below 1 keeps IsNew true.
            this.filterID = filterID;
        }
        #endregion

        #region Properties

        public bool AllowEngines
        {
            get { return allowEngines; }
            set { allowEngines = value; }
        }

        public bool AllowHumans
        {
            get { return allowHumans; }
            set { allowHumans = value; }
        }

        public int FilterID
        {
            get { return filterID; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // A FilterID of 0 or less reads as new, so a filter built here stays new until
            // UpdateIdentity gives it a positive id.
            get { return (filterID < 1); }
        }

        public int MaxGameSeconds
        {
            get { return maxGameSeconds; }
            set { maxGameSeconds = value; }
        }

        public int MaxRating
        {
            get { return maxRating; }
            set { maxRating = value; }
        }

        public int MinGameSeconds
        {
            get { return minGameSeconds; }
            set { minGameSeconds = value; }
        }

        public int MinRating
        {
            get { return minRating; }
            set { minRating = value; }
        }

        public bool SaveFilterSettings
        {
            get { return saveFilterSettings; }
            set { saveFilterSettings = value; }
        }

        public bool ShowOnlineFriendsOnly
        {
            get { return showOnlineFriendsOnly; }
            set { showOnlineFriendsOnly = value; }
        }

        public bool ShowRatedGames
        {
            get { return showRatedGames; }
            set { showRatedGames = value; }
        }

        public bool ShowTimedGames
        {
            get { return showTimedGames; }
            set { showTimedGames = value; }
        }

        public bool ShowUnratedGames
        {
            get { return showUnratedGames; }
            set { showUnratedGames = value; }
        }

        public bool ShowUntimedGames
        {
            get { return showUntimedGames; }
            set { showUntimedGames = value; }
        }

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        #endregion
    }
}
