/*
 * Holds one side's pieces and places them on a ChessBoard as soon as it is constructed. The
 * constructor stores the board and side and calls Init, which picks the white or black setup by
 * Side. That setup creates sixteen pieces, reads each one's square ID from the board's
 * CurrentPosition, and lets the piece attach itself to the square found for that ID. The board is
 * the only shared state: the position is read through it on every access and square lookups go
 * through ChessBoard.FindBoardSquare. The board must therefore already have its squares and
 * position when a Kingdom is created.
 */
using System.Collections.Generic;
using ObjectLibrary.Enumerations;
using ObjectLibrary.BusinessObjects;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Objects;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class Kingdom
    {
        #region Class Members
        /// <summary>
        /// Filled by Init with the back rank from queenside rook to kingside rook, then the pawns
        /// in the same column order; it stays empty when there is no position.
        /// </summary>
        private List<IChessPiece> pieces;
        /// <summary>
        /// Back reference to the owning board, used both for the current position and for square
        /// lookups.
        /// </summary>
        private ChessBoard chessBoard;
        private SideEnum side;
        #endregion

        #region Public Properties
        public List<IChessPiece> Pieces
        {
            get { return this.pieces; }
            set { this.pieces = value; }
        }

        public ChessBoard ChessBoard
        {
            get { return this.chessBoard; }
            set { this.chessBoard = value; }
        }

        /// <summary>
        /// Not stored here but read from the board on every access, so it follows any later change
        /// to ChessBoard.CurrentPosition; null when there is no board.
        /// </summary>
        public Position CurrentPosition
        {
            get 
            {
                Position position = null;
                if (this.HasChessBoard)
                {
                    position = this.ChessBoard.CurrentPosition;
                }
                return position;
            }
            
        }

        public bool HasChessBoard
        {
            get 
            {
                bool hasChessBoard = (this.ChessBoard != null);
                return hasChessBoard;
            }
        }

        public bool HasCurrentPosition
        {
            get 
            { 
                // True only when a board exists and that board has a position; both setups check
                // this before doing anything.
                bool hasCurrentPosition = (this.CurrentPosition != null);
                return hasCurrentPosition;
            }
        }

        /// <summary>
        /// Only tests for null, so the empty list Init leaves when there is no position still
        /// counts as having pieces.
        /// </summary>
        public bool HasPieces 
        {
            get 
            {
                bool hasPieces = (this.Pieces != null);
                return hasPieces;
            }
        }

        /// <summary>
        /// Settable after construction, but pieces already created keep the side they were built
        /// with until Init runs again.
        /// </summary>
        public SideEnum Side
        {
            get { return this.side; }
            set { this.side = value; }
        }
        #endregion

        #region Public Constructor
        /// <summary>
        /// Init runs inside the constructor, so the board passed in must already hold its squares
        /// and CurrentPosition; ChessBoard.Init keeps this order by creating the squares first.
        /// </summary>
        public Kingdom(ChessBoard chessBoard, SideEnum side)
        {
          this.ChessBoard = chessBoard;
          this.Side = side;
          this.Init();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing when there is no position, leaving Pieces empty. Otherwise it creates the
        /// sixteen pieces with this kingdom's Side, places each on the square named by the matching
        /// Black property of the position, and adds them to Pieces. An ID that does not resolve,
        /// such as null, "Z9" or "A0", gives a null square, and AssignBoardSquare then marks that
        /// piece Captured instead of placing it.
        /// </summary>
        private void AddBlackPieces()
        {
            if (this.HasCurrentPosition)
            {
                //add all the pieces in thier respective squares
                //Queenside Black Rook is an example used below :
                Rook blackQueensideRook = new Rook(ChessPieceEnum.Rook, this.Side);
                // Every piece here takes this.Side rather than a fixed Black value, so the pieces
                // carry whatever side this kingdom holds.
                Knight blackQueensideKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Bishop blackQueensideBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Queen blackQueen = new Queen(ChessPieceEnum.Queen, this.Side);
                King blackKing = new King(ChessPieceEnum.King, this.Side);
                Bishop blackKingsideBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Knight blackKingsideKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Rook blackKingsideRook = new Rook(ChessPieceEnum.Rook, this.Side);
                Pawn blackQueensideRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueensideKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueensideBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueenPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);

                Pawn blackKingPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsideBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsideKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsideRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                //Queenside Rook - back row black
                blackQueensideRook.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensRook));
                //Queenside Knight - back row black
                blackQueensideKnight.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensKnight));
                //Queenside Bishop - back row black
                blackQueensideBishop.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensBishop));
                //Queen - back row black
                blackQueen.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueen));
                //King - back row black
                blackKing.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKing));
                //Kingside Bishop - back row black
                blackKingsideBishop.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsBishop)); 
                //Kingside Knight - back row black
                blackKingsideKnight.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsKnight));
                //Kingside Rook - back row black
                blackKingsideRook.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsRook));
                //Queenside Rook Pawn (Black's)
                blackQueensideRookPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensRookPawn));
                //Queenside Knight Pawn (Black's)
                blackQueensideKnightPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensKnightPawn));
                //Queenside Bishop Pawn (Black's)
                blackQueensideBishopPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensBishopPawn));
                //Queen Pawn (Black's)
                blackQueenPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackQueensPawn));

                //King Pawn (Black's)
                blackKingPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsPawn));
                //Kingside Bishop Pawn (Black's)
                blackKingsideBishopPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsBishopPawn));
                //Kingside Knight Pawn (Black's)
                blackKingsideKnightPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsKnightPawn));
                //Kingside Rook Pawn (Black's)
                blackKingsideRookPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.BlackKingsRookPawn));
                // Each piece is added whether or not its square resolved, so Pieces can hold
                // captured entries. If two position entries name the same square, that square's
                // CurrentPiece ends as the piece assigned last, while both pieces keep a reference
                // to it.
                this.Pieces.Add(blackQueensideRook);
                this.Pieces.Add(blackQueensideKnight);
                this.Pieces.Add(blackQueensideBishop);
                this.Pieces.Add(blackQueen);
                this.Pieces.Add(blackKing);
                this.Pieces.Add(blackKingsideBishop);
                this.Pieces.Add(blackKingsideKnight);
                this.Pieces.Add(blackKingsideRook);

                this.Pieces.Add(blackQueensideRookPawn);
                this.Pieces.Add(blackQueensideKnightPawn);
                this.Pieces.Add(blackQueensideBishopPawn);
                this.Pieces.Add(blackQueenPawn);

                this.Pieces.Add(blackKingPawn);
                this.Pieces.Add(blackKingsideBishopPawn);
                this.Pieces.Add(blackKingsideKnightPawn);
                this.Pieces.Add(blackKingsideRookPawn);
            }
        }

        /// <summary>
        /// Mirror of AddBlackPieces that reads the White properties of the position. With the
        /// standard start from PieceFactory.NewChessBoard, the queenside rook lands on "A1", which
        /// is list index 0.
        /// </summary>
        private void AddWhitePieces()
        {
            if (this.HasCurrentPosition)
            {
                //add all the pieces in thier respective squares
                //Queenside White Rook is an example used below :
                Rook whiteQueensideRook = new Rook(ChessPieceEnum.Rook, this.Side);
                Knight whiteQueensideKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Bishop whiteQueensideBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Queen whiteQueen = new Queen(ChessPieceEnum.Queen, this.Side);
                King whiteKing = new King(ChessPieceEnum.King, this.Side);
                Bishop whiteKingsideBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Knight whiteKingsideKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Rook whiteKingsideRook = new Rook(ChessPieceEnum.Rook, this.Side);
                Pawn whiteQueensideRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueensideKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueensideBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueenPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);

                Pawn whiteKingPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsideBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsideKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsideRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                //Queenside Rook - back row white
                whiteQueensideRook.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensRook));
                //Queenside Knight - back row white
                whiteQueensideKnight.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensKnight));
                //Queenside Bishop - back row white
                whiteQueensideBishop.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensBishop));
                //Queen - back row white
                whiteQueen.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueen));
                //King - back row white
                whiteKing.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKing));
                //Kingside Bishop - back row white
                whiteKingsideBishop.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsBishop)); 
                //Kingside Knight - back row white
                whiteKingsideKnight.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsKnight));
                //Kingside Rook - back row white
                whiteKingsideRook.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsRook));
                //Queenside Rook Pawn (White's)
                whiteQueensideRookPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensRookPawn));
                //Queenside Knight Pawn (White's)
                whiteQueensideKnightPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensKnightPawn));
                //Queenside Bishop Pawn (White's)
                whiteQueensideBishopPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensBishopPawn));
                //Queen Pawn (White's)
                whiteQueenPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteQueensPawn));

                //King Pawn (White's)
                whiteKingPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsPawn));
                //Kingside Bishop Pawn (White's)
                whiteKingsideBishopPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsBishopPawn));
                //Kingside Knight Pawn (White's)
                whiteKingsideKnightPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsKnightPawn));
                //Kingside Rook Pawn (White's)
                whiteKingsideRookPawn.AssignBoardSquare(this.FindBoardSquare(CurrentPosition.WhiteKingsRookPawn));
                // Same order as the black list: back rank from queenside to kingside, then the
                // pawns, sixteen entries in all.
                this.Pieces.Add(whiteQueensideRook);
                this.Pieces.Add(whiteQueensideKnight);
                this.Pieces.Add(whiteQueensideBishop);
                this.Pieces.Add(whiteQueen);
                this.Pieces.Add(whiteKing);
                this.Pieces.Add(whiteKingsideBishop);
                this.Pieces.Add(whiteKingsideKnight);
                this.Pieces.Add(whiteKingsideRook);

                this.Pieces.Add(whiteQueensideRookPawn);
                this.Pieces.Add(whiteQueensideKnightPawn);
                this.Pieces.Add(whiteQueensideBishopPawn);
                this.Pieces.Add(whiteQueenPawn);

                this.Pieces.Add(whiteKingPawn);
                this.Pieces.Add(whiteKingsideBishopPawn);
                this.Pieces.Add(whiteKingsideKnightPawn);
                this.Pieces.Add(whiteKingsideRookPawn);
            }
        }

        /// <summary>
        /// Returns null when there is no board, which AssignBoardSquare treats the same as an
        /// unknown ID.
        /// </summary>
        private BoardSquare FindBoardSquare(string boardSquareID)
        {
            BoardSquare boardSquare = null;
            if (this.HasChessBoard)
            {
              boardSquare = this.ChessBoard.FindBoardSquare(boardSquareID);
            }
            return boardSquare;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces Pieces with a new list before filling it, so a second call rebuilds the set
        /// instead of doubling it. Any Side other than White takes the black setup.
        /// </summary>
        public void Init()
        {
            this.Pieces = new List<IChessPiece>();
            if (this.Side == SideEnum.White)
            {
                this.AddWhitePieces();
            }
            else
            {//Black
                // With the standard start, a Black kingdom reads BlackQueensRook "A8", which the
                // board resolves to index (8 - 1) * 8 + 0 = 56.
                this.AddBlackPieces();
            }

        }
        #endregion
    }
}
