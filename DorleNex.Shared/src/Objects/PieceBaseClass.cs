/*
 * Shared state for every piece kind: side, kind, a unique Guid, captured and moved flags, and the
 * square the piece stands on. The square can only be changed through AssignBoardSquare, used for
 * initial placement, and Move, used afterwards. Both also store the piece on the square, so piece
 * and square point at each other.
 */
using System;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class PieceBaseClass: IChessPiece
    {
        
        #region Private Fields
        SideEnum side;
        ChessPieceEnum piece;
        bool captured;
        Guid id;
        bool hasMoved;
        /// <summary>
        /// Read-only from outside; the two methods below keep it in step with the square's
        /// CurrentPiece.
        /// </summary>
        BoardSquare boardSquare;
        string pieceID;
        #endregion

        #region Constructors
        public PieceBaseClass(ChessPieceEnum chessPiece, SideEnum side) {
            // Each piece gets a new Guid, so two pieces of the same kind and side can still be
            // told apart by Id.
            this.Id = Guid.NewGuid();
            this.Piece = chessPiece;
            this.Side = side;
        }
        #endregion
        #region Public Properties
        public BoardSquare BoardSquare {
            get {
                return boardSquare;
            }
        }
        public string BoardSquareID {
            get {
                // An unplaced or captured piece reports an empty square ID instead of failing.
                string result = "";
                if (this.HasBoardSquare) {
                    result = this.BoardSquare.ID;
                }
                return result;
            }
        }
        public bool Captured {
            get {
                return captured;
            }
            set {
                captured = value;
            }
        }
        public bool HasBoardSquare {
            get {
                bool result = (this.BoardSquare != null);
                return result;
            }
        }
        public bool HasMoved {
            get {
                return hasMoved;
            }
            set {
                hasMoved = value;
            }
        }
        public Guid Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }
        public bool IsBlack {
            get {
                bool result = (this.Side == SideEnum.Black);
                return result;
            }
        }
        public bool IsWhite {
            get {
                bool result = (this.Side == SideEnum.White);
                return result;
            }
        }
        public ChessPieceEnum Piece {
            get {
                return piece;
            }
            set {
                piece = value;
            }
        }
        public string PieceID {
            get {
                return pieceID;
            }
            set {
                pieceID = value;
            }
        }
        public SideEnum Side {
            get {
                return side;
            }
            set {
                side = value;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Placement does not set HasMoved, so a freshly placed piece still counts as unmoved. A
        /// null square means the piece has no place and is marked captured.
        /// </summary>
        public void AssignBoardSquare(BoardSquare boardSquare) {
            if (boardSquare != null) {
                this.boardSquare = boardSquare;
                boardSquare.CurrentPiece = this;
            }
            else {
                this.boardSquare = null;
                this.Captured = true;
            }
            return;
        }
        /// <summary>
        /// Marks the piece as moved. The square must not be null, because its CurrentPiece is
        /// written.
        /// </summary>
        public void Move(BoardSquare boardSquare) {
            this.boardSquare = boardSquare;
            this.HasMoved = true;
            boardSquare.CurrentPiece = this;
        }
        #endregion
    }
}
