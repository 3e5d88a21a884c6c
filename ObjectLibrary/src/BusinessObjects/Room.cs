/*
 * Holds one room's settings as a serializable data object: its name, club, rating bounds and flags
 * for who may join. Every field except the id has a plain get/set property with no checks. The id
 * is read-only from outside, and UpdateIdentity is the only member that writes it. IsNew reads the
 * id to tell whether the room has been given one yet.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Room
    {
        #region Private Variables
        private bool active;
        private int clubID;
        private bool enginesAllowed;
        private bool humansAllowed;
        private bool isPrivate;
        /// <summary>
        /// These two ratings are set independently, and nothing in this class compares MinRating
        /// with MaxRating or bounds either value.
        /// </summary>
        private int maxRating;
        private int minRating;
        /// <summary>
        /// The constructor leaves this at 0, so a freshly built Room reports IsNew.
        /// </summary>
        private int roomID;
        private string roomName;
        #endregion

        #region Constructors

        public Room()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int roomID)
        {
            this.roomID = roomID;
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
            set { clubID = value; }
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
            // Any value below 1 counts as new. 0 or -3 give true, UpdateIdentity(12) makes it
            // false, and a later UpdateIdentity(0) makes it true again.
            get { return (roomID < 1); }
        }

        public bool IsPrivate
        {
            get { return isPrivate; }
            set { isPrivate = value; }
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

        /// <summary>
        /// Read-only, so code outside the class changes the id only through UpdateIdentity.
        /// </summary>
        public int RoomID
        {
            get { return roomID; }
        }

        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }
        #endregion
    }
}
