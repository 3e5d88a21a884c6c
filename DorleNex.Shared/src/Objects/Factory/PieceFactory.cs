/*
 * Static helpers for setting up a game. CreatePiece turns a piece kind and side into the matching
 * piece object, and NewChessBoard returns a Position naming the starting square of each of the 32
 * pieces. A Position of this form is what ChessBoard's constructor takes, and each Kingdom then
 * resolves the names to squares.
 */
using DorleNex.Shared.Interfaces;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Objects.Factory
{
    /// <summary>
    /// Holds only static members; an instance carries no state.
    /// </summary>
    public class PieceFactory
    {
        #region Constructors
        public PieceFactory() {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// The kind decides the class, and side is passed through unchanged. Every new piece gets
        /// its own Guid from PieceBaseClass.
        /// </summary>
        public static IChessPiece CreatePiece(ChessPieceEnum chessPiece, SideEnum side) {
            IChessPiece result = null;

            // A kind outside these six cases matches nothing and the method returns null, so
            // callers must check the result.
            switch (chessPiece) {
                case ChessPieceEnum.Pawn:
                    result = new Pawn(chessPiece, side);
                break;
                case ChessPieceEnum.Rook:
                    result = new Rook(chessPiece, side);
                    break;
                case ChessPieceEnum.Knight:
                    result = new Knight(chessPiece, side);
                    break;
                case ChessPieceEnum.Bishop:
                   result = new Bishop(chessPiece, side);
                break;
                case ChessPieceEnum.Queen:
                    result = new Queen(chessPiece, side);
                    break;
                case ChessPieceEnum.King:
                    result = new King(chessPiece, side);
                break;
            }
            return result;
        }
        /// <summary>
        /// The standard opening: white's back rank on row 1 with pawns on 2, black's back rank on 8
        /// with pawns on 7, queens on D and kings on E. The names must match the IDs ChessBoard
        /// builds, a letter then a number; the lookup also accepts lower-case letters. White moves
        /// first.
        /// </summary>
        public static Position NewChessBoard() {
            Position result = new Position();
            result.SideToMove = SideEnum.White;

            // Each property holds the square ID of one named piece. Kingdom reads these same
            // properties, so a misspelt ID leaves that piece without a square and marked captured.
            result.WhiteQueensRook = "A1";
            result.WhiteQueensKnight = "B1";
            result.WhiteQueensBishop = "C1";
            result.WhiteQueen = "D1";
            result.WhiteKing = "E1";
            result.WhiteKingsBishop = "F1";
            result.WhiteKingsKnight = "G1";
            result.WhiteKingsRook = "H1";

            result.WhiteQueensRookPawn = "A2";
            result.WhiteQueensKnightPawn = "B2";
            result.WhiteQueensBishopPawn = "C2";
            result.WhiteQueensPawn = "D2";
            result.WhiteKingsPawn = "E2";
            result.WhiteKingsBishopPawn = "F2";
            result.WhiteKingsKnightPawn = "G2";
            result.WhiteKingsRookPawn = "H2";

            result.BlackQueensRook = "A8";
            result.BlackQueensKnight = "B8";
            result.BlackQueensBishop = "C8";
            result.BlackQueen = "D8";
            result.BlackKing = "E8";
            result.BlackKingsBishop = "F8";
            result.BlackKingsKnight = "G8";
            result.BlackKingsRook = "H8";

            // Each pawn sits directly in front of the back-rank piece it is named after, one row
            // nearer the centre.
            result.BlackQueensRookPawn = "A7";
            result.BlackQueensKnightPawn = "B7";
            result.BlackQueensBishopPawn = "C7";
            result.BlackQueensPawn = "D7";
            result.BlackKingsPawn = "E7";
            result.BlackKingsBishopPawn = "F7";
            result.BlackKingsKnightPawn = "G7";
            result.BlackKingsRookPawn = "H7";
            return result;
        }
        #endregion
    }
}
