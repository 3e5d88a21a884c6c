/*
 * Flattens a table, its time control and both players into one serializable record. It repeats
 * every RoomTable field, with the table's name as TableName, and every TimeControl field, plus the
 * room's ClubID. For each side it also holds an engine id, a human flag, a name, an online flag
 * and a rating. Unlike RoomTable, RoomTableID here has a public setter, and there is no IsNew or
 * UpdateIdentity, so the record is filled field by field. IsTimed is the only derived member.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    /// <summary>
    /// Binary serialization writes these private fields directly, so renaming a field changes what
    /// older serialized data maps to.
    /// </summary>
    [Serializable]
    public class TableView
    {
        #region Private Variables
        private bool active;
        private bool autoGenerate;
        /// <summary>
        /// This is kept apart from blackPlayerID and BlackHumanPlayer, and nothing here checks that
        /// the three agree.
        /// </summary>
        private int blackEngineID;
        private bool blackHumanPlayer;
        private int blackPlayerID;
        private string blackPlayerName;
        private bool blackPlayerOnline;
        private bool blackPlayerStart;
        /// <summary>
        /// Neither side's rating is checked against MinRating or MaxRating in this class.
        /// </summary>
        private int blackRating;
        /// <summary>
        /// If this is never set, it stays SuddenDeath, the enum's zero value.
        /// </summary>
        private ClockTypeEnum clockType;
        private int clubID;
        private int currentPositionID;
        private bool enginesAllowed;
        private bool humansAllowed;
        private int increment;
        private bool isCustomTable;
        private bool isRated;
        private bool matchInProgress;
        private int maxRating;
        private int minRating;
        /// <summary>
        /// IsTimed reads this field, so setting it to 0 turns IsTimed false.
        /// </summary>
        private int minute;
        private int moves;
        private int number;
        /// <summary>
        /// This has no counterpart in RoomTable or TimeControl.
        /// </summary>
        private bool openTablesOnly;
        private bool playerWaiting;
        private int roomID;
        private int roomTableID;
        private bool seatOpen;
        private string tableName;
        private int timeControlID;
        /// <summary>
        /// The text is held as given; nothing here builds it from Minute, Moves or Increment, so it
        /// can disagree with them.
        /// </summary>
        private string timeControls;
        private int whiteEngineID;
        private bool whiteHumanPlayer;
        /// <summary>
        /// This is the only side-specific field without a black counterpart.
        /// </summary>
        private bool whiteOnTop;
        private int whitePlayerID;
        private string whitePlayerName;
        private bool whitePlayerOnline;
        private bool whitePlayerStart;
        private int whiteRating;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: ints are 0, bools false, strings null and ClockType
        /// SuddenDeath.
        /// </summary>
        public TableView()
        {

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

        public int BlackEngineID
        {
            get { return blackEngineID; }
            set { blackEngineID = value; }
        }

        public bool BlackHumanPlayer
        {
            get { return blackHumanPlayer; }
            set { blackHumanPlayer = value; }
        }

        public int BlackPlayerID
        {
            get { return blackPlayerID; }
            set { blackPlayerID = value; }
        }

        public string BlackPlayerName
        {
            get { return blackPlayerName; }
            set { blackPlayerName = value; }
        }

        public bool BlackPlayerOnline
        {
            get { return blackPlayerOnline; }
            set { blackPlayerOnline = value; }
        }

        public bool BlackPlayerStart
        {
            get { return blackPlayerStart; }
            set { blackPlayerStart = value; }
        }

        public int BlackRating
        {
            get { return blackRating; }
            set { blackRating = value; }
        }

        public ClockTypeEnum ClockType
        {
            get { return clockType; }
            set { clockType = value; }
        }

        public int ClubID
        {
            get { return clubID; }
            set { clubID = value; }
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

        public int Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        public bool IsCustomTable
        {
            get { return isCustomTable; }
            set { isCustomTable = value; }
        }

        public bool IsRated
        {
            get { return isRated; }
            set { isRated = value; }
        }

        /// <summary>
        /// True when the table's time control gives each side minutes on the clock.
        /// </summary>
        public bool IsTimed
        {
            // Only Minute decides the result. Minute 5 gives true, while Minute 0 gives false even
            // with Increment 3 or ClockType TimedMoves. A negative Minute also gives false.
            get { return (minute > 0); }
        }

        public bool MatchInProgress
        {
            get { return matchInProgress; }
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
            set { minRating = value; }
        }

        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        public int Moves
        {
            get { return moves; }
            set { moves = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool OpenTablesOnly
        {
            get { return openTablesOnly; }
            set { openTablesOnly = value; }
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
        /// Unlike on RoomTable, this is settable here, so a view can hold any id, including 0, with
        /// no check.
        /// </summary>
        public int RoomTableID
        {
            get { return roomTableID; }
            set { roomTableID = value; }
        }

        public bool SeatOpen
        {
            get { return seatOpen; }
            set { seatOpen = value; }
        }

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public int TimeControlID
        {
            get { return timeControlID; }
            set { timeControlID = value; }
        }

        public string TimeControls
        {
            get { return timeControls; }
            set { timeControls = value; }
        }

        public int WhiteEngineID
        {
            get { return whiteEngineID; }
            set { whiteEngineID = value; }
        }

        public bool WhiteHumanPlayer
        {
            get { return whiteHumanPlayer; }
            set { whiteHumanPlayer = value; }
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

        public string WhitePlayerName
        {
            get { return whitePlayerName; }
            set { whitePlayerName = value; }
        }

        public bool WhitePlayerOnline
        {
            get { return whitePlayerOnline; }
            set { whitePlayerOnline = value; }
        }

        public bool WhitePlayerStart
        {
            get { return whitePlayerStart; }
            set { whitePlayerStart = value; }
        }

        /// <summary>
        /// The white fields mirror the black ones one for one: engine id, human flag, player id,
        /// name, online, start and rating, seven on each side.
        /// </summary>
        public int WhiteRating
        {
            get { return whiteRating; }
            set { whiteRating = value; }
        }
        #endregion
    }
}
