/*
 * Creates single pieces by kind and side, and builds a Position holding the standard opening
 * layout as square IDs in the letter-and-number form that ChessBoard looks up.
 */
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Objects;
using ObjectLibrary.BusinessObjects;

namespace DorleNex.ServerApps.Shared.Objects.Factory
{
    public class PieceFactory
    {
        /// <summary>
        /// Picks the concrete class from the enum and passes the same kind and side to it; any enum
        /// value not listed in the switch returns null.
        /// </summary>
        public static IChessPiece CreatePiece(ChessPieceEnum chessPiece, SideEnum side)
        {
            IChessPiece chessPieceToReturn = null;
            switch (chessPiece)
            {
                case ChessPieceEnum.Pawn:
                    chessPieceToReturn = new Pawn(chessPiece, side);
                    break;
                case ChessPieceEnum.Rook:
                    chessPieceToReturn = new Rook(chessPiece, side);
                    break;
                case ChessPieceEnum.Knight:
                    chessPieceToReturn = new Knight(chessPiece, side);
                    break;
                case ChessPieceEnum.Bishop:
                    chessPieceToReturn = new Bishop(chessPiece, side);
                    break;
                case ChessPieceEnum.Queen:
                    chessPieceToReturn = new Queen(chessPiece, side);
                    break;
                case ChessPieceEnum.King:
                    chessPieceToReturn = new King(chessPiece, side);
                    break;
            }
            return chessPieceToReturn;
        }

        /// <summary>
        /// Fills every named piece of both sides with its usual starting square. The result can be
        /// handed to the ChessBoard constructor, whose kingdoms read these properties to place
        /// pieces.
        /// </summary>
        public static Position NewChessBoard()
        {
            Position startingPosition = new Position();

            //white white white
            startingPosition.WhiteQueensRook = "A1";
            startingPosition.WhiteQueensKnight = "B1";
            startingPosition.WhiteQueensBishop = "C1";
            startingPosition.WhiteQueen = "D1";
            startingPosition.WhiteKing = "E1";
            startingPosition.WhiteKingsBishop = "F1";
            startingPosition.WhiteKingsKnight = "G1";
            startingPosition.WhiteKingsRook = "H1";

            // White pawns fill row 2, one per column from A to H.
            startingPosition.WhiteQueensRookPawn = "A2";
            startingPosition.WhiteQueensKnightPawn = "B2";
            startingPosition.WhiteQueensBishopPawn = "C2";
            startingPosition.WhiteQueensPawn = "D2";
            startingPosition.WhiteKingsPawn = "E2";
            startingPosition.WhiteKingsBishopPawn = "F2";
            startingPosition.WhiteKingsKnightPawn = "G2";
            startingPosition.WhiteKingsRookPawn = "H2";
            //black black black
            startingPosition.BlackQueensRook = "A8";
            startingPosition.BlackQueensKnight = "B8";
            startingPosition.BlackQueensBishop = "C8";
            startingPosition.BlackQueen = "D8";
            startingPosition.BlackKing = "E8";
            startingPosition.BlackKingsBishop = "F8";
            startingPosition.BlackKingsKnight = "G8";
            startingPosition.BlackKingsRook = "H8";

            // Black mirrors White, with the back rank on row 8 and the pawns on row 7, and the
            // king on column E like the white king.
            startingPosition.BlackQueensRookPawn = "A7";
            startingPosition.BlackQueensKnightPawn = "B7";
            startingPosition.BlackQueensBishopPawn = "C7";
            startingPosition.BlackQueensPawn = "D7";
            startingPosition.BlackKingsPawn = "E7";
            startingPosition.BlackKingsBishopPawn = "F7";
            startingPosition.BlackKingsKnightPawn = "G7";
            startingPosition.BlackKingsRookPawn = "H7";
            // A new Position is created on each call, so callers can change it without affecting
            // later boards.
            return startingPosition;
        }
    }
}
