/*
 * Gives every piece kind its shared state: side, kind, a Guid made at construction, captured and
 * moved flags, and the square it stands on. The square is changed only through AssignBoardSquare
 * and Move, which also point that square's CurrentPiece back at the piece.
 */
using System;
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Util;

namespace DorleNex.ServerApps.Shared.Objects 
{
    public class PieceBaseClass : IChessPiece
    {
        #region Class Members
        private SideEnum side;
        private ChessPieceEnum piece;
        private bool captured;
        /// <summary>
        /// Set to a new Guid in the constructor, so each piece gets its own value unless a caller
        /// overwrites it.
        /// </summary>
        private Guid id;
        private bool hasMoved;
        private BoardSquare boardSquare;
        #endregion

        #region Class Properties
        public bool Captured 
        {
            get { return this.captured; }
            set { this.captured = value; }
        }

        public Guid Id 
        {
            get { return this.id; }
            set { this.id = value;  }
        }

        /// <summary>
        /// Read-only so that placement goes through AssignBoardSquare or Move, which keep the
        /// square's back reference in step.
        /// </summary>
        public BoardSquare BoardSquare 
        {
            get { return this.boardSquare; }
          }

        public bool HasMoved 
        {
            get { return this.hasMoved; }
            set { this.hasMoved = value; }
        }

        public ChessPieceEnum Piece 
        {
            get { return this.piece; }
            set { this.piece = value; }
        }

        public SideEnum Side
        {
            get { return this.side; }
            set { this.side = value; }
        }

        /// <summary>
        /// Returns an empty string rather than null when the piece has no square.
        /// </summary>
        public string BoardSquareID 
        {
            get 
            {
              string id = "";
              if (this.HasBoardSquare)
                 {
                 id = this.BoardSquare.ID;
                }
                return id;
            }
        }

        public bool HasBoardSquare
        {
            get 
            {
              bool hasBoardSquare = (this.BoardSquare != null);
              return hasBoardSquare;
            }
        }

        public bool IsBlack
        {
            get 
            { 
                bool isBlack = (this.Side == SideEnum.Black);
                return isBlack;
            }
        }

        public bool IsWhite
        {
            get
            {
                bool isWhite = (this.Side == SideEnum.White);
                return isWhite;
            }
        }
        #endregion

        #region Constructor

        public PieceBaseClass(ChessPieceEnum chessPiece, SideEnum side)
        {
          this.Id = Guid.NewGuid();
          this.Piece = chessPiece;
          this.Side = side;
        }
        #endregion

        #region Public Methods
          /// <summary>
          /// Used for initial placement and leaves HasMoved unchanged. A null square removes the
          /// piece and marks it Captured, while a non-null square does not clear an earlier
          /// Captured flag.
          /// </summary>
          public void AssignBoardSquare (BoardSquare boardSquare)
          {
            //if a Board Square Exists, the piece is not Captured (on the Board)
            if (boardSquare!=null)
            {
                this.boardSquare = boardSquare;
                boardSquare.CurrentPiece = this;
            }
            else
            {
                //if no Board Square, the Piece was assigned to null i.e. removed from Board
                //Which indicates Captured
                this.boardSquare = null;
                this.Captured = true;
            }
          }

          /// <summary>
          /// Unlike AssignBoardSquare, this needs a non-null square because it writes to it, and it
          /// also records that the piece has moved.
          /// </summary>
          public void Move (BoardSquare boardSquare)
          {

            this.boardSquare = boardSquare;
            this.HasMoved = true;
            boardSquare.CurrentPiece = this;
          }
        #endregion
    }
}
