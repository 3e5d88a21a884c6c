/*
 * Holds one player's account: email address, name and password, whether the player is human, an
 * engine id, online state, rating and last match time, and preferred club, lobby, room and
 * time-control settings. Most properties read and write fields directly. HasEmailAddress and
 * HasName derive their answers from the stored strings. PlayerID is set only through
 * UpdateIdentity, which decides IsNew.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Player
    {
        #region Private Variables
        private string emailAddress;
        /// <summary>
        /// EngineID holds an engine's id as an int and starts at 0; nothing here ties it to
        /// HumanPlayer.
        /// </summary>
        private int engineID;
        private bool findByEmailAddress;
        private bool humanPlayer;
        /// <summary>
        /// Starts at DateTime.MinValue until set.
        /// </summary>
        private DateTime lastMatch;
        private string name;
        private bool online;
        private string password;
        private int playerID;
        private int preferredClubID;
        /// <summary>
        /// The preferred time-control fields are separate ints, all 0 on a new Player, and nothing
        /// here checks them against one another.
        /// </summary>
        private int preferredIncrementMove;
        private int preferredLobbyID;
        private int preferredMinuteGame;
        private int preferredMinutes;
        private int preferredMoves;
        private int preferredRoomID;
        private int rating;
        #endregion

        #region Constructors

        public Player()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int playerID)
        {
            // Takes any int without a check, so UpdateIdentity(0) keeps IsNew true.
            this.playerID = playerID;
        }
        #endregion

        #region Properties

        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        public int EngineID
        {
            get { return engineID; }
            set { engineID = value; }
        }

        public bool FindByEmailAddress
        {
            get { return findByEmailAddress; }
            set { findByEmailAddress = value; }
        }

        public bool HasEmailAddress
        {
            // Uses String.IsNullOrEmpty, so null and "" both give false, while an address of a
            // single space gives true because only emptiness is tested.
            get { return (!String.IsNullOrEmpty(emailAddress)); }
        }

        public bool HasName
        {
            // Same test as HasEmailAddress: a null or empty name reads false, and any other
            // string, even whitespace, reads true.
            get { return (!String.IsNullOrEmpty(name)); }
        }

        public bool HumanPlayer
        {
            get { return humanPlayer; }
            set { humanPlayer = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Below 1 means not yet stored: a new Player has 0 and reads true until UpdateIdentity
            // sets, for example, 21.
            get { return (playerID < 1); }
        }

        public DateTime LastMatch
        {
            get { return lastMatch; }
            set { lastMatch = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Online
        {
            get { return online; }
            set { online = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public int PlayerID
        {
            // Read-only, so UpdateIdentity is the only way to change the id.
            get { return playerID; }
        }

        public int PreferredClubID
        {
            get { return preferredClubID; }
            set { preferredClubID = value; }
        }

        public int PreferredIncrementMove
        {
            get { return preferredIncrementMove; }
            set { preferredIncrementMove = value; }
        }

        public int PreferredLobbyID
        {
            get { return preferredLobbyID; }
            set { preferredLobbyID = value; }
        }

        public int PreferredMinuteGame
        {
            get { return preferredMinuteGame; }
            set { preferredMinuteGame = value; }
        }

        public int PreferredMinutes
        {
            get { return preferredMinutes; }
            set { preferredMinutes = value; }
        }

        public int PreferredMoves
        {
            get { return preferredMoves; }
            set { preferredMoves = value; }
        }

        public int PreferredRoomID
        {
            get { return preferredRoomID; }
            set { preferredRoomID = value; }
        }

        public int Rating
        {
            get { return rating; }
            set { rating = value; }
        }
        #endregion
    }
}
