/*
 * Holds the state of one chess match as a serializable object: both players with their ids and
 * their ratings before and after, the clocks, the check, mate, resignation and result flags, and
 * the table, room, club and time control. The class itself sets only two values, GameID in the
 * constructor and the database id through UpdateIdentity. Every other field keeps its default
 * until a caller sets it. Player, table and position objects are stored beside their ids, and
 * setting one of a pair never changes the other. The Has* properties test only whether the object
 * references are null.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class ChessMatch
    {
        #region Private Variables
        private bool blackCheck;
        private bool blackMate;
        /// <summary>
        /// Black's clock is kept as two separate ints, minutes and seconds; this class never
        /// carries one into the other, so 90 seconds stays 90 rather than becoming 1 minute 30.
        /// </summary>
        private int blackMinutes;
        /// <summary>
        /// Holds the Player object apart from blackPlayerID. Setting either leaves the other as it
        /// was, and HasBlackPlayer looks only at this reference.
        /// </summary>
        private Player blackPlayer;
        private int blackPlayerID;
        /// <summary>
        /// The ratings after and before the match are plain stored values. Nothing here works out
        /// the new rating from the old one, and ratingAdjusted is a separate flag.
        /// </summary>
        private int blackPlayerNewRating;
        private int blackPlayerOldRating;
        private bool blackResigned;
        private int blackSeconds;
        private bool blackTimeExpired;
        private bool blackWins;
        /// <summary>
        /// Has no property setter; it stays 0 until UpdateIdentity stores the database id, and
        /// IsNew compares it with 1.
        /// </summary>
        private int chessMatchID;
        private int clockID;
        private ClockTypeEnum clockType;
        private int clubID;
        /// <summary>
        /// The Position object and currentPositionID are independent fields; replacing the object
        /// does not update the id.
        /// </summary>
        private Position currentPosition;
        private int currentPositionID;
        private bool draw;
        /// <summary>
        /// Filled by the constructor with a new Guid, so a match has its own id even while IsNew is
        /// still true; the public setter can replace it.
        /// </summary>
        private Guid gameID;
        private GameStatusEnum gameStatus;
        private bool hasError;
        private int increment;
        private bool isRated;
        private DateTime matchDate;
        private int minute;
        private int moves;
        private bool ratingAdjusted;
        private int roomID;
        /// <summary>
        /// Unlike gameID, the constructor never sets this, so it stays Guid.Empty until a caller
        /// assigns a value.
        /// </summary>
        private Guid securityToken;
        /// <summary>
        /// The TableView object is kept beside tableID; HasTable checks only this reference, so a
        /// match with only a tableID set reports no table.
        /// </summary>
        private TableView table;
        private int tableID;
        private TimeControl timeControl;
        private bool whiteCheck;
        private bool whiteMate;
        private int whiteMinutes;
        private Player whitePlayer;
        private int whitePlayerID;
        private int whitePlayerNewRating;
        private int whitePlayerOldRating;
        private bool whiteResigned;
        private int whiteSeconds;
        private bool whiteTimeExpired;
        /// <summary>
        /// The whiteWins, blackWins and draw fields are independent bools set by callers; this
        /// class does not derive any one of them from another.
        /// </summary>
        private bool whiteWins;
        #endregion

        #region Constructors

        /// <summary>
        /// Each new match gets its own GameID, by which the server tells matches in progress apart.
        /// </summary>
        public ChessMatch()
        {
            gameID = Guid.NewGuid();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int chessMatchID)
        {
            this.chessMatchID = chessMatchID;
        }
        #endregion

        #region Properties

        public bool BlackCheck
        {
            get { return blackCheck; }
            set { blackCheck = value; }
        }

        public bool BlackMate
        {
            get { return blackMate; }
            set { blackMate = value; }
        }

        public int BlackMinutes
        {
            get { return blackMinutes; }
            set { blackMinutes = value; }
        }

        public Player BlackPlayer
        {
            get { return blackPlayer; }
            set { blackPlayer = value; }
        }

        public int BlackPlayerID
        {
            get { return blackPlayerID; }
            set { blackPlayerID = value; }
        }

        public int BlackPlayerNewRating
        {
            get { return blackPlayerNewRating; }
            set { blackPlayerNewRating = value; }
        }

        public int BlackPlayerOldRating
        {
            get { return blackPlayerOldRating; }
            set { blackPlayerOldRating = value; }
        }

        public bool BlackResigned
        {
            get { return blackResigned; }
            set { blackResigned = value; }
        }

        public int BlackSeconds
        {
            get { return blackSeconds; }
            set { blackSeconds = value; }
        }

        public bool BlackTimeExpired
        {
            get { return blackTimeExpired; }
            set { blackTimeExpired = value; }
        }

        public bool BlackWins
        {
            get { return blackWins; }
            set { blackWins = value; }
        }

        public int ChessMatchID
        {
            get { return chessMatchID; }
        }

        public int ClockID
        {
            get { return clockID; }
            set { clockID = value; }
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

        public Position CurrentPosition
        {
            get { return currentPosition; }
            set { currentPosition = value; }
        }

        public int CurrentPositionID
        {
            get { return currentPositionID; }
            set { currentPositionID = value; }
        }

        public bool Draw
        {
            get { return draw; }
            set { draw = value; }
        }

        /// <summary>
        /// The value from the constructor is only a starting value, because this setter lets a
        /// caller replace it.
        /// </summary>
        public Guid GameID
        {
            get { return gameID; }
            set { gameID = value; }
        }

        public GameStatusEnum GameStatus
        {
            get { return gameStatus; }
            set { gameStatus = value; }
        }

        /// <summary>
        /// True only once a Player object is attached. A match that has only BlackPlayerID set, for
        /// example 42, still returns false.
        /// </summary>
        public bool HasBlackPlayer
        {
            get { return (blackPlayer != null); }
        }

        public bool HasError
        {
            get { return hasError; }
            set { hasError = value; }
        }

        /// <summary>
        /// True only when a TableView object is attached; TableID is not consulted.
        /// </summary>
        public bool HasTable
        {
            get { return (table != null); }
        }

        /// <summary>
        /// No id field goes with the time control, so this null test is the only sign that one has
        /// been set.
        /// </summary>
        public bool HasTimeControl
        {
            get { return (timeControl != null); }
        }

        /// <summary>
        /// True only once a Player object is attached as white; WhitePlayerID is not consulted.
        /// </summary>
        public bool HasWhitePlayer
        {
            get { return (whitePlayer != null); }
        }

        public int Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // With a chessMatchID of 0 it returns true; after UpdateIdentity(7) it returns false.
            get { return (chessMatchID < 1); }
        }

        public bool IsRated
        {
            get { return isRated; }
            set { isRated = value; }
        }

        public DateTime MatchDate
        {
            get { return matchDate; }
            set { matchDate = value; }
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

        public bool RatingAdjusted
        {
            get { return ratingAdjusted; }
            set { ratingAdjusted = value; }
        }

        public int RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }

        public Guid SecurityToken
        {
            get { return securityToken; }
            set { securityToken = value; }
        }

        /// <summary>
        /// Setting this does not change TableID, so both need to be set when the two must agree.
        /// </summary>
        public TableView Table
        {
            get { return table; }
            set { table = value; }
        }

        public int TableID
        {
            get { return tableID; }
            set { tableID = value; }
        }

        public TimeControl TimeControl
        {
            get { return timeControl; }
            set { timeControl = value; }
        }

        public bool WhiteCheck
        {
            get { return whiteCheck; }
            set { whiteCheck = value; }
        }

        public bool WhiteMate
        {
            get { return whiteMate; }
            set { whiteMate = value; }
        }

        public int WhiteMinutes
        {
            get { return whiteMinutes; }
            set { whiteMinutes = value; }
        }

        /// <summary>
        /// Setting this does not change WhitePlayerID, so both need to be set when the two must
        /// agree.
        /// </summary>
        public Player WhitePlayer
        {
            get { return whitePlayer; }
            set { whitePlayer = value; }
        }

        public int WhitePlayerID
        {
            get { return whitePlayerID; }
            set { whitePlayerID = value; }
        }

        public int WhitePlayerNewRating
        {
            get { return whitePlayerNewRating; }
            set { whitePlayerNewRating = value; }
        }

        public int WhitePlayerOldRating
        {
            get { return whitePlayerOldRating; }
            set { whitePlayerOldRating = value; }
        }

        public bool WhiteResigned
        {
            get { return whiteResigned; }
            set { whiteResigned = value; }
        }

        public int WhiteSeconds
        {
            get { return whiteSeconds; }
            set { whiteSeconds = value; }
        }

        public bool WhiteTimeExpired
        {
            get { return whiteTimeExpired; }
            set { whiteTimeExpired = value; }
        }

        public bool WhiteWins
        {
            get { return whiteWins; }
            set { whiteWins = value; }
        }
        #endregion
    }
}
