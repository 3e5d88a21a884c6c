/*
 * Holds one lobby's settings: name and description, whether it is active, private or the default
 * lobby, which player kinds it admits, and its rating range. Fields are read and written directly,
 * except LobbyID, which only UpdateIdentity sets and from which IsNew is derived.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Lobby
    {
        #region Private Variables
        private bool active;
        private string description;
        private bool enginesAllowed;
        private bool humansAllowed;
        /// <summary>
        /// IsDefault is a plain flag; nothing in this class keeps it set on only one lobby.
        /// </summary>
        private bool isDefault;
        private bool isPrivate;
        private int lobbyID;
        /// <summary>
        /// Both rating bounds start at 0 and are stored without checking that the minimum stays at
        /// or below the maximum.
        /// </summary>
        private int maxRating;
        private int minRating;
        private string name;
        #endregion

        #region Constructors

        public Lobby()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int lobbyID)
        {
            // No check is made, so an id below 1 leaves the lobby reading as new.
            this.lobbyID = lobbyID;
        }
        #endregion

        #region Properties

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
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

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Reads true for any LobbyID under 1, as for a freshly built Lobby, and false once
            // UpdateIdentity has stored, for example, 3.
            get { return (lobbyID < 1); }
        }

        public bool IsPrivate
        {
            get { return isPrivate; }
            set { isPrivate = value; }
        }

        public int LobbyID
        {
            get { return lobbyID; }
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

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
    }
}
