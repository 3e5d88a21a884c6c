/*
 * Builds a new piece object of the concrete class matching the requested piece kind and side, and
 * returns it through the IChessPiece interface.
 */
using ChessClient.Interfaces;
using ChessClient.Enumerations;

namespace ChessClient.Objects.Factory

{
    public class PieceFactory
    {
        public static IChessPiece CreatePiece(ChessPieceEnum chessPiece, SideEnum side)
        {
            // Stays null for any enum value without a case below, so callers get null rather than
            // an exception.
            IChessPiece piece = null;

            switch (chessPiece)
            {
                case ChessPieceEnum.Pawn:
                    // Every constructor also receives the enum value itself, so each piece holds
                    // its own kind.
                    piece = new Pawn(chessPiece, side);
                    break;

                case ChessPieceEnum.Rook:
                    piece = new Rook(chessPiece, side);
                    break;

                case ChessPieceEnum.Knight:
                    piece = new Knight(chessPiece, side);
                    break;

                case ChessPieceEnum.Bishop:
                    piece = new Bishop(chessPiece, side);
                    break;

                case ChessPieceEnum.Queen:
                    piece = new Queen(chessPiece, side);
                    break;

                case ChessPieceEnum.King:
                    piece = new King(chessPiece, side);
                    break;

            }

            return piece;
        }
    }
}
