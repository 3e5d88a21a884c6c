/*
 * Holds one engine's record: name, description and password, rating, whether it is stable and
 * available, how many games it may run and is running, and when it last played. Every property but
 * EngineID is a plain read-write field; the id comes only from UpdateIdentity and drives IsNew.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Engine
    {
        #region Private Variables
        private bool allowMultipleGames;
        private bool availableToPlay;
        private string description;
        private int engineID;
        /// <summary>
        /// GamesInProgress, MaxGames and AllowMultipleGames are separate fields; nothing in this
        /// class compares the running count with the limit or the flag.
        /// </summary>
        private int gamesInProgress;
        /// <summary>
        /// Starts at DateTime.MinValue until a caller sets it, because DateTime is a value type and
        /// cannot be null.
        /// </summary>
        private DateTime lastMatch;
        private int maxGames;
        private string name;
        private string password;
        private int rating;
        private bool stable;
        #endregion

        #region Constructors

        public Engine()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int engineID)
        {
            // Stores the id without any check, so UpdateIdentity(0) leaves the engine reading as
            // new.
            this.engineID = engineID;
        }
        #endregion

        #region Properties

        public bool AllowMultipleGames
        {
            get { return allowMultipleGames; }
            set { allowMultipleGames = value; }
        }

        public bool AvailableToPlay
        {
            get { return availableToPlay; }
            set { availableToPlay = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int EngineID
        {
            get { return engineID; }
        }

        public int GamesInProgress
        {
            get { return gamesInProgress; }
            set { gamesInProgress = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // An id of 0 or below means the engine has not been stored, so a new Engine reads true
            // until UpdateIdentity gives it, say, 12.
            get { return (engineID < 1); }
        }

        public DateTime LastMatch
        {
            get { return lastMatch; }
            set { lastMatch = value; }
        }

        public int MaxGames
        {
            get { return maxGames; }
            set { maxGames = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public int Rating
        {
            get { return rating; }
            set { rating = value; }
        }

        public bool Stable
        {
            get { return stable; }
            set { stable = value; }
        }
        #endregion
    }
}
