/*
 * Holds one side's pieces and places them on the squares of the owning ChessBoard. The constructor
 * stores the board and side and calls Init, which starts a new piece list and, depending on the
 * side, creates that side's sixteen pieces. For each piece it looks up the square by the ID named
 * in the board's current Position, then adds the piece to the list. Placing a piece also stores it
 * on its square, so once both kingdoms are built the board's squares show the full position.
 * Nothing is placed when the board or its position is missing.
 */
using System.Collections.Generic;

using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Util;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class Kingdom
    {
        #region Private Fields
        /// <summary>
        /// The owning board, which supplies both the position to read and the squares to place
        /// pieces on.
        /// </summary>
        ChessBoard chessBoard;
        /// <summary>
        /// Either empty or sixteen pieces for this side. The back rank comes first, from queen's
        /// rook to king's rook, then the pawns in the same file order.
        /// </summary>
        List<IChessPiece> pieces;
        SideEnum side;
        #endregion

        #region Constructors
        /// <summary>
        /// Board and side must be set before Init, because Init picks the white or black set from
        /// Side and reads the position through the board.
        /// </summary>
        public Kingdom(ChessBoard chessBoard, SideEnum side) {
            this.ChessBoard = chessBoard;
            this.Side = side;
            this.Init();
        }
        #endregion
        #region Public Properties
        public ChessBoard ChessBoard {
            get {
                return chessBoard;
            }
            set {
                chessBoard = value;
            }
        }
        /// <summary>
        /// Returns null when there is no board or the board has no position; the Add methods use
        /// this to skip placing pieces.
        /// </summary>
        public Position CurrentPosition {
            get {
                Position result = null;
                // Both checks are needed: a board can exist without a position, and this property
                // then reports null rather than failing.
                if ((this.HasChessBoard) && (this.ChessBoard.HasCurrentPosition)) {
                    result = this.ChessBoard.CurrentPosition;
                }
                return result;
            }
        }
        public bool HasChessBoard {
            get {
                bool result = (this.ChessBoard != null);
                return result;
            }
        }
        public bool HasCurrentPosition {
            get {
                bool result = (this.CurrentPosition != null);
                return result;
            }
        }
        /// <summary>
        /// True whenever a list exists, including an empty one, which is what Init leaves when
        /// there is no position.
        /// </summary>
        public bool HasPieces {
            get {
                bool result = (this.Pieces != null);
                return result;
            }
        }
        public List<IChessPiece> Pieces {
            get {
                return pieces;
            }
            set {
                pieces = value;
            }
        }
        /// <summary>
        /// Decides in Init which set of pieces is built; changing it later does not rebuild the
        /// pieces.
        /// </summary>
        public SideEnum Side {
            get {
                return side;
            }
            set {
                side = value;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Black path of Init. It builds the sixteen black pieces, resolves each one's square from
        /// the Black properties of the position, then adds them to Pieces in a fixed order.
        /// </summary>
        private void AddBlackPieces() {
            // NOTE: assumes the position and chessboard already exist ...
            if (this.HasCurrentPosition) {
                // 16 pieces for black ...
                                
                // create eight black pieces (rooks, knigts, bishops, king, and queen) ...

                Rook blackQueensRook = new Rook(ChessPieceEnum.Rook, this.Side);
                Knight blackQueensKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Bishop blackQueensBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Queen blackQueen = new Queen(ChessPieceEnum.Queen, this.Side);
                // Pieces are built with this.Side rather than a fixed colour, so they carry
                // whatever side this kingdom has.
                King blackKing = new King(ChessPieceEnum.King, this.Side);
                Bishop blackKingsBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Knight blackKingsKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Rook blackKingsRook = new Rook(ChessPieceEnum.Rook, this.Side);

                // create eight black pawns ...
                Pawn blackQueensRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueensKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueensBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackQueensPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn blackKingsRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);

                // assign the board squares ...
                blackQueensRook.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensRook));
                // A name that does not resolve to a square gives null. AssignBoardSquare then
                // marks that piece captured with no square, so a position can leave pieces off the
                // board.
                blackQueensKnight.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensKnight));
                blackQueensBishop.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensBishop));
                blackQueen.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueen));
                // Example: in the opening position BlackKing is E8, which is index (8-1)*8 + (5-1)
                // = 60 in the board's list, and that square's CurrentPiece becomes this king.
                blackKing.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKing));
                blackKingsBishop.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsBishop));
                blackKingsKnight.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsKnight));
                blackKingsRook.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsRook));

                // pawns ...
                blackQueensRookPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensRookPawn));
                // In the opening position the black pawns fill row 7, indices 48 to 55.
                blackQueensKnightPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensKnightPawn));
                blackQueensBishopPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensBishopPawn));
                blackQueensPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackQueensPawn));
                blackKingsPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsPawn));
                blackKingsBishopPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsBishopPawn));
                blackKingsKnightPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsKnightPawn));
                blackKingsRookPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.BlackKingsRookPawn));

                // now add them to the pieces 
                this.Pieces.Add(blackQueensRook);
                // The add order fixes each piece's index in Pieces. For example, index 4 is the
                // king and index 8 is the queen's rook pawn.
                this.Pieces.Add(blackQueensKnight);
                this.Pieces.Add(blackQueensBishop);
                this.Pieces.Add(blackQueen);
                this.Pieces.Add(blackKing);
                this.Pieces.Add(blackKingsBishop);
                this.Pieces.Add(blackKingsKnight);
                this.Pieces.Add(blackKingsRook);

                // pawns ...
                this.Pieces.Add(blackQueensRookPawn);
                this.Pieces.Add(blackQueensKnightPawn);
                this.Pieces.Add(blackQueensBishopPawn);
                this.Pieces.Add(blackQueensPawn);
                this.Pieces.Add(blackKingsPawn);
                this.Pieces.Add(blackKingsBishopPawn);
                this.Pieces.Add(blackKingsKnightPawn);
                this.Pieces.Add(blackKingsRookPawn);
            }
        }
        /// <summary>
        /// White path of Init. It takes the same steps as AddBlackPieces but reads the White
        /// properties of the position, and the pieces take this kingdom's Side.
        /// </summary>
        private void AddWhitePieces() {
            // NOTE: assumes the position and chessboard already exist ...
            if (this.HasCurrentPosition) {
                // white pieces ...

                // create eight white pieces (rooks, knigts, bishops, king, and queen) ...

                Rook whiteQueensRook = new Rook(ChessPieceEnum.Rook, this.Side);
                Knight whiteQueensKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Bishop whiteQueensBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Queen whiteQueen = new Queen(ChessPieceEnum.Queen, this.Side);
                King whiteKing = new King(ChessPieceEnum.King, this.Side);
                Bishop whiteKingsBishop = new Bishop(ChessPieceEnum.Bishop, this.Side);
                Knight whiteKingsKnight = new Knight(ChessPieceEnum.Knight, this.Side);
                Rook whitekKingsRook = new Rook(ChessPieceEnum.Rook, this.Side);

                // create eight white pawns ...
                Pawn whiteQueensRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueensKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueensBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteQueensPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsBishopPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsKnightPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);
                Pawn whiteKingsRookPawn = new Pawn(ChessPieceEnum.Pawn, this.Side);

                // assign the board squares ...
                whiteQueensRook.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensRook));
                whiteQueensKnight.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensKnight));
                whiteQueensBishop.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensBishop));
                whiteQueen.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueen));
                // The king's square comes from WhiteKing; in the opening position from
                // PieceFactory that is E1, found at index 4 of the board's list.
                whiteKing.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKing));
                whiteKingsBishop.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsBishop));
                whiteKingsKnight.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsKnight));
                whitekKingsRook.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsRook));

                // pawns ...
                whiteQueensRookPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensRookPawn));
                whiteQueensKnightPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensKnightPawn));
                whiteQueensBishopPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensBishopPawn));
                whiteQueensPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteQueensPawn));
                // Pawns are placed the same way; in the opening position these eight fill row 2,
                // indices 8 to 15.
                whiteKingsPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsPawn));
                whiteKingsBishopPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsBishopPawn));
                whiteKingsKnightPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsKnightPawn));
                whiteKingsRookPawn.AssignBoardSquare(FindBoardSquare(this.CurrentPosition.WhiteKingsRookPawn));

                // now add them to the pieces 
                this.Pieces.Add(whiteQueensRook);
                // Same order as the black list, so an index names the same role on both sides,
                // such as index 7 for the king's rook.
                this.Pieces.Add(whiteQueensKnight);
                this.Pieces.Add(whiteQueensBishop);
                this.Pieces.Add(whiteQueen);
                this.Pieces.Add(whiteKing);
                this.Pieces.Add(whiteKingsBishop);
                this.Pieces.Add(whiteKingsKnight);
                this.Pieces.Add(whitekKingsRook);

                // pawns ...
                this.Pieces.Add(whiteQueensRookPawn);
                this.Pieces.Add(whiteQueensKnightPawn);
                this.Pieces.Add(whiteQueensBishopPawn);
                this.Pieces.Add(whiteQueensPawn);
                this.Pieces.Add(whiteKingsPawn);
                this.Pieces.Add(whiteKingsBishopPawn);
                this.Pieces.Add(whiteKingsKnightPawn);
                this.Pieces.Add(whiteKingsRookPawn);
            }
        }
        /// <summary>
        /// Gives null without a board; otherwise it delegates to ChessBoard, which also gives null
        /// for an unknown ID.
        /// </summary>
        private BoardSquare FindBoardSquare(string boardSquareID) {
            BoardSquare result = null;
            if (this.HasChessBoard) {
                result = this.ChessBoard.FindBoardSquare(boardSquareID);
            }
            return result;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Each call starts a new list, so calling Init again rebuilds the pieces rather than
        /// adding to them.
        /// </summary>
        public void Init() {
            // add the 16 legal pieces by checking our start position and assigning them board squares ...
            this.Pieces = new List<IChessPiece>();
            // Only SideEnum.White takes the white path; any other value builds the black set.
            if (this.Side == SideEnum.White) {
                this.AddWhitePieces();
            }
            else {
                this.AddBlackPieces();
            }
        }
        #endregion
    }
}
