/*
 * Records one move of a chess match: which piece of which side moved, from which square to which,
 * whether check stood before it and check or mate after it, and when it was made. It links to its
 * match and to two positions by id. MoveID is set only through UpdateIdentity, which decides
 * IsNew.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class Move
    {
        #region Private Variables
        private int chessMatchID;
        private bool endInCheck;
        private bool endInMate;
        /// <summary>
        /// Square names are plain strings with no format check, and StartPieceLocation and
        /// EndPieceLocation are set independently.
        /// </summary>
        private string endPieceLocation;
        private int moveID;
        private DateTime moveTime;
        /// <summary>
        /// OldPositionID and NewPositionID are independent ints, both 0 on a new Move until a
        /// caller sets them.
        /// </summary>
        private int newPositionID;
        private int oldPositionID;
        /// <summary>
        /// Piece and PieceName are stored separately, so a caller that sets one must also set the
        /// other to keep them in step.
        /// </summary>
        private ChessPieceEnum piece;
        private string pieceName;
        /// <summary>
        /// Side starts at the SideEnum member whose value is 0 until set, as every enum field does.
        /// </summary>
        private SideEnum side;
        private bool startInCheck;
        private string startPieceLocation;
        #endregion

        #region Constructors

        public Move()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int moveID)
        {
            // Any int is accepted, so UpdateIdentity(0) leaves IsNew true.
            this.moveID = moveID;
        }
        #endregion

        #region Properties

        public int ChessMatchID
        {
            get { return chessMatchID; }
            set { chessMatchID = value; }
        }

        public bool EndInCheck
        {
            get { return endInCheck; }
            set { endInCheck = value; }
        }

        public bool EndInMate
        {
            get { return endInMate; }
            set { endInMate = value; }
        }

        public string EndPieceLocation
        {
            get { return endPieceLocation; }
            set { endPieceLocation = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // Any MoveID below 1 means the move has not been stored: a new Move has 0 and reads
            // true.
            get { return (moveID < 1); }
        }

        public int MoveID
        {
            get { return moveID; }
        }

        public DateTime MoveTime
        {
            get { return moveTime; }
            set { moveTime = value; }
        }

        public int NewPositionID
        {
            get { return newPositionID; }
            set { newPositionID = value; }
        }

        public int OldPositionID
        {
            get { return oldPositionID; }
            set { oldPositionID = value; }
        }

        public ChessPieceEnum Piece
        {
            get { return piece; }
            set { piece = value; }
        }

        public string PieceName
        {
            get { return pieceName; }
            set { pieceName = value; }
        }

        public SideEnum Side
        {
            get { return side; }
            set { side = value; }
        }

        public bool StartInCheck
        {
            get { return startInCheck; }
            set { startInCheck = value; }
        }

        public string StartPieceLocation
        {
            get { return startPieceLocation; }
            set { startPieceLocation = value; }
        }
        #endregion
    }
}
