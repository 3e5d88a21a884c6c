/*
 * Holds one snapshot of a chess match: the square of each of the thirty-two pieces, one field per
 * named piece for each side, plus which side moves next, each side's clock in minutes and seconds,
 * and each side's check, mate, resignation, time-out and win flags. It links to its match and to a
 * move by id, with a move number and a WhiteOnTop flag. Every property but PositionID reads and
 * writes its field directly; PositionID is set only through UpdateIdentity and decides IsNew.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Position
    {
        #region Private Variables
        /// <summary>
        /// BlackCheck, BlackMate, BlackResigned, BlackTimeExpired and BlackWins are independent
        /// bools, all false on a new Position; setting one never sets another.
        /// </summary>
        private bool blackCheck;
        /// <summary>
        /// Each piece field holds that piece's square as a string and is null on a new Position;
        /// the class gives no meaning of its own to null or to any other value.
        /// </summary>
        private string blackKing;
        private string blackKingsBishop;
        private string blackKingsBishopPawn;
        private string blackKingsKnight;
        private string blackKingsKnightPawn;
        private string blackKingsPawn;
        /// <summary>
        /// Rooks, knights, bishops and their pawns each have a king's-side and a queen's-side
        /// field, so two pieces of the same kind and colour are told apart by field, not by value.
        /// </summary>
        private string blackKingsRook;
        private string blackKingsRookPawn;
        private bool blackMate;
        /// <summary>
        /// Clock time is split into minutes and seconds fields with no carry between them, so 61
        /// seconds stays 61 rather than becoming 1 minute 1 second.
        /// </summary>
        private int blackMinutes;
        private string blackQueen;
        private string blackQueensBishop;
        private string blackQueensBishopPawn;
        private string blackQueensKnight;
        private string blackQueensKnightPawn;
        private string blackQueensPawn;
        private string blackQueensRook;
        private string blackQueensRookPawn;
        private bool blackResigned;
        private int blackSeconds;
        private bool blackTimeExpired;
        private bool blackWins;
        /// <summary>
        /// ChessMatchID and MoveID link the position to its match and to a move by id; both start
        /// at 0.
        /// </summary>
        private int chessMatchID;
        private int moveID;
        /// <summary>
        /// MoveNumber is stored as given and is not derived from MoveID.
        /// </summary>
        private int moveNumber;
        private int positionID;
        /// <summary>
        /// Starts at the SideEnum member with value 0, like any enum field, until set.
        /// </summary>
        private SideEnum sideToMove;
        private bool whiteCheck;
        private string whiteKing;
        private string whiteKingsBishop;
        private string whiteKingsBishopPawn;
        private string whiteKingsKnight;
        private string whiteKingsKnightPawn;
        private string whiteKingsPawn;
        private string whiteKingsRook;
        private string whiteKingsRookPawn;
        private bool whiteMate;
        private int whiteMinutes;
        /// <summary>
        /// WhiteOnTop is a plain bool, false by default, stored with each position rather than once
        /// per match.
        /// </summary>
        private bool whiteOnTop;
        private string whiteQueen;
        private string whiteQueensBishop;
        private string whiteQueensBishopPawn;
        private string whiteQueensKnight;
        private string whiteQueensKnightPawn;
        private string whiteQueensPawn;
        private string whiteQueensRook;
        private string whiteQueensRookPawn;
        private bool whiteResigned;
        private int whiteSeconds;
        private bool whiteTimeExpired;
        private bool whiteWins;
        #endregion

        #region Constructors

        public Position()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int positionID)
        {
            // Sets the id directly with no check, so any int is accepted, including 0, which
            // leaves IsNew true.
            this.positionID = positionID;
        }
        #endregion

        #region Properties

        public bool BlackCheck
        {
            get { return blackCheck; }
            set { blackCheck = value; }
        }

        public string BlackKing
        {
            get { return blackKing; }
            set { blackKing = value; }
        }

        public string BlackKingsBishop
        {
            get { return blackKingsBishop; }
            set { blackKingsBishop = value; }
        }

        public string BlackKingsBishopPawn
        {
            get { return blackKingsBishopPawn; }
            set { blackKingsBishopPawn = value; }
        }

        public string BlackKingsKnight
        {
            get { return blackKingsKnight; }
            set { blackKingsKnight = value; }
        }

        public string BlackKingsKnightPawn
        {
            get { return blackKingsKnightPawn; }
            set { blackKingsKnightPawn = value; }
        }

        public string BlackKingsPawn
        {
            get { return blackKingsPawn; }
            set { blackKingsPawn = value; }
        }

        public string BlackKingsRook
        {
            get { return blackKingsRook; }
            set { blackKingsRook = value; }
        }

        public string BlackKingsRookPawn
        {
            get { return blackKingsRookPawn; }
            set { blackKingsRookPawn = value; }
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

        public string BlackQueen
        {
            get { return blackQueen; }
            set { blackQueen = value; }
        }

        public string BlackQueensBishop
        {
            get { return blackQueensBishop; }
            set { blackQueensBishop = value; }
        }

        public string BlackQueensBishopPawn
        {
            get { return blackQueensBishopPawn; }
            set { blackQueensBishopPawn = value; }
        }

        public string BlackQueensKnight
        {
            get { return blackQueensKnight; }
            set { blackQueensKnight = value; }
        }

        public string BlackQueensKnightPawn
        {
            get { return blackQueensKnightPawn; }
            set { blackQueensKnightPawn = value; }
        }

        public string BlackQueensPawn
        {
            get { return blackQueensPawn; }
            set { blackQueensPawn = value; }
        }

        public string BlackQueensRook
        {
            get { return blackQueensRook; }
            set { blackQueensRook = value; }
        }

        public string BlackQueensRookPawn
        {
            get { return blackQueensRookPawn; }
            set { blackQueensRookPawn = value; }
        }

        public bool BlackResigned
        {
            get { return blackResigned; }
            set { blackResigned = value; }
        }

        /// <summary>
        /// Accepts any int, including negatives or values of 60 and above.
        /// </summary>
        public int BlackSeconds
        {
            get { return blackSeconds; }
            set { blackSeconds = value; }
        }

        /// <summary>
        /// BlackTimeExpired is not derived from BlackMinutes and BlackSeconds; a clock at 0 and 0
        /// leaves it false until a caller sets it.
        /// </summary>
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
            set { chessMatchID = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Any PositionID under 1 reads as new: a fresh Position has 0 and reads true until
            // UpdateIdentity stores, say, 88.
            get { return (positionID < 1); }
        }

        public int MoveID
        {
            get { return moveID; }
            set { moveID = value; }
        }

        public int MoveNumber
        {
            get { return moveNumber; }
            set { moveNumber = value; }
        }

        /// <summary>
        /// Has no setter, so the id changes only through UpdateIdentity.
        /// </summary>
        public int PositionID
        {
            get { return positionID; }
        }

        public SideEnum SideToMove
        {
            get { return sideToMove; }
            set { sideToMove = value; }
        }

        /// <summary>
        /// White's flags match black's: each is set on its own and none implies another.
        /// </summary>
        public bool WhiteCheck
        {
            get { return whiteCheck; }
            set { whiteCheck = value; }
        }

        /// <summary>
        /// White piece squares are stored like black's, one string per piece; two fields may hold
        /// the same square, since nothing here checks for overlap.
        /// </summary>
        public string WhiteKing
        {
            get { return whiteKing; }
            set { whiteKing = value; }
        }

        public string WhiteKingsBishop
        {
            get { return whiteKingsBishop; }
            set { whiteKingsBishop = value; }
        }

        public string WhiteKingsBishopPawn
        {
            get { return whiteKingsBishopPawn; }
            set { whiteKingsBishopPawn = value; }
        }

        public string WhiteKingsKnight
        {
            get { return whiteKingsKnight; }
            set { whiteKingsKnight = value; }
        }

        public string WhiteKingsKnightPawn
        {
            get { return whiteKingsKnightPawn; }
            set { whiteKingsKnightPawn = value; }
        }

        public string WhiteKingsPawn
        {
            get { return whiteKingsPawn; }
            set { whiteKingsPawn = value; }
        }

        public string WhiteKingsRook
        {
            get { return whiteKingsRook; }
            set { whiteKingsRook = value; }
        }

        public string WhiteKingsRookPawn
        {
            get { return whiteKingsRookPawn; }
            set { whiteKingsRookPawn = value; }
        }

        public bool WhiteMate
        {
            get { return whiteMate; }
            set { whiteMate = value; }
        }

        /// <summary>
        /// White's clock uses the same minutes-plus-seconds split as black's, with no carry between
        /// the two fields.
        /// </summary>
        public int WhiteMinutes
        {
            get { return whiteMinutes; }
            set { whiteMinutes = value; }
        }

        public bool WhiteOnTop
        {
            get { return whiteOnTop; }
            set { whiteOnTop = value; }
        }

        public string WhiteQueen
        {
            get { return whiteQueen; }
            set { whiteQueen = value; }
        }

        public string WhiteQueensBishop
        {
            get { return whiteQueensBishop; }
            set { whiteQueensBishop = value; }
        }

        public string WhiteQueensBishopPawn
        {
            get { return whiteQueensBishopPawn; }
            set { whiteQueensBishopPawn = value; }
        }

        public string WhiteQueensKnight
        {
            get { return whiteQueensKnight; }
            set { whiteQueensKnight = value; }
        }

        public string WhiteQueensKnightPawn
        {
            get { return whiteQueensKnightPawn; }
            set { whiteQueensKnightPawn = value; }
        }

        public string WhiteQueensPawn
        {
            get { return whiteQueensPawn; }
            set { whiteQueensPawn = value; }
        }

        public string WhiteQueensRook
        {
            get { return whiteQueensRook; }
            set { whiteQueensRook = value; }
        }

        public string WhiteQueensRookPawn
        {
            get { return whiteQueensRookPawn; }
            set { whiteQueensRookPawn = value; }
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

        /// <summary>
        /// WhiteTimeExpired is stored apart from WhiteMinutes and WhiteSeconds; a clock of 0
        /// minutes 0 seconds does not set it.
        /// </summary>
        public bool WhiteTimeExpired
        {
            get { return whiteTimeExpired; }
            set { whiteTimeExpired = value; }
        }

        /// <summary>
        /// WhiteWins and BlackWins are separate bools, so both may be true or both false; the
        /// result is whatever the calling code sets.
        /// </summary>
        public bool WhiteWins
        {
            get { return whiteWins; }
            set { whiteWins = value; }
        }
        #endregion
    }
}
