/*
 * Contract for a chess piece: its kind and side, whether it was captured or has moved, and the
 * board square it occupies, set by assigning or moving.
 */
using ObjectLibrary.Enumerations;
using DorleNex.Shared.Objects;

namespace DorleNex.Shared.Interfaces
{
    public interface IChessPiece
    {
        bool Captured { get; set; }
        ChessPieceEnum Piece { get; set; }
        BoardSquare BoardSquare { get; }
        string BoardSquareID { get; }
        bool HasMoved { get; }
        SideEnum Side { get; set; }

        void AssignBoardSquare(BoardSquare boardSquare);
        void Move(BoardSquare boardSquare);
    }
}
