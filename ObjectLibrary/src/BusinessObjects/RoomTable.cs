/*
 * Carries one table of a room as a serializable data object: the room it belongs to, the two
 * seated player ids and their start flags, and a time control id. It also holds the current
 * position id, rating bounds and status flags. Every field except the table's own id has a plain
 * get/set property with no checks, so callers may set any combination. That id is written only by
 * UpdateIdentity, and IsNew reports whether it has been set.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    /// <summary>
    /// Binary serialization writes the private fields themselves, so renaming or removing a field
    /// changes the serialized form.
    /// </summary>
    [Serializable]
    public class RoomTable
    {
        #region Private Variables
        private bool active;
        private bool autoGenerate;
        /// <summary>
        /// Like whitePlayerID, this stays 0 until a caller sets it, and the class does not link it
        /// to BlackPlayerStart or SeatOpen.
        /// </summary>
        private int blackPlayerID;
        private bool blackPlayerStart;
        /// <summary>
        /// Only the integer id is stored here, with no position object behind it.
        /// </summary>
        private int currentPositionID;
        private bool enginesAllowed;
        private bool humansAllowed;
        private bool isCustomTable;
        private bool isRated;
        private bool matchInProgress;
        private int maxRating;
        private int minRating;
        private string name;
        private int number;
        private bool playerWaiting;
        /// <summary>
        /// This is set by callers, unlike roomTableID, and it is separate from the table's own id.
        /// A table in room 4 can carry any RoomTableID.
        /// </summary>
        private int roomID;
        /// <summary>
        /// The constructor leaves this at 0, which is why a new RoomTable reports IsNew until
        /// UpdateIdentity runs.
        /// </summary>
        private int roomTableID;
        private bool seatOpen;
        /// <summary>
        /// Only the id is stored, and TableView carries the same id alongside the clock fields it
        /// refers to.
        /// </summary>
        private int timeControlID;
        private bool whiteOnTop;
        private int whitePlayerID;
        private bool whitePlayerStart;
        #endregion

        #region Constructors

        public RoomTable()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int roomTableID)
        {
            this.roomTableID = roomTableID;
        }
        #endregion

        #region Properties

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public bool AutoGenerate
        {
            get { return autoGenerate; }
            set { autoGenerate = value; }
        }

        public int BlackPlayerID
        {
            get { return blackPlayerID; }
            set { blackPlayerID = value; }
        }

        public bool BlackPlayerStart
        {
            get { return blackPlayerStart; }
            set { blackPlayerStart = value; }
        }

        public int CurrentPositionID
        {
            get { return currentPositionID; }
            set { currentPositionID = value; }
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

        public bool IsCustomTable
        {
            get { return isCustomTable; }
            set { isCustomTable = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Any value below 1 counts as new. 0 and negatives give true, and after
            // UpdateIdentity(7) it gives false.
            get { return (roomTableID < 1); }
        }

        public bool IsRated
        {
            get { return isRated; }
            set { isRated = value; }
        }

        public bool MatchInProgress
        {
            get { return matchInProgress; }
            // This flag and PlayerWaiting and SeatOpen are independent bools; no setter here
            // changes one when another is set.
            set { matchInProgress = value; }
        }

        public int MaxRating
        {
            get { return maxRating; }
            set { maxRating = value; }
        }

        public int MinRating
        {
            get { return minRating; }
            // MinRating and MaxRating are plain ints; nothing here keeps MinRating at or below
            // MaxRating.
            set { minRating = value; }
        }

        /// <summary>
        /// TableView holds this same value under the name TableName.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool PlayerWaiting
        {
            get { return playerWaiting; }
            set { playerWaiting = value; }
        }

        public int RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }

        /// <summary>
        /// There is no setter, so the id changes only through UpdateIdentity.
        /// </summary>
        public int RoomTableID
        {
            get { return roomTableID; }
        }

        public bool SeatOpen
        {
            get { return seatOpen; }
            set { seatOpen = value; }
        }

        public int TimeControlID
        {
            get { return timeControlID; }
            set { timeControlID = value; }
        }

        public bool WhiteOnTop
        {
            get { return whiteOnTop; }
            set { whiteOnTop = value; }
        }

        public int WhitePlayerID
        {
            get { return whitePlayerID; }
            set { whitePlayerID = value; }
        }

        public bool WhitePlayerStart
        {
            get { return whitePlayerStart; }
            set { whitePlayerStart = value; }
        }
        #endregion
    }
}
