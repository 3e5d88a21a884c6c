/*
 * Contract for a piece on the board. Kind, side, ID and the captured flag can be set, while the
 * square, its ID and the moved flag are read-only here, and AssignBoardSquare and Move take a
 * BoardSquare. MoveBuilder reads Piece, Side and BoardSquareID to build a Move.
 */
namespace DorleNex.Shared.Interfaces
{
    #region Using Directives

    using DorleNex.Shared.Objects;

    using ObjectLibrary.Enumerations;

    #endregion

    public interface IChessPiece
    {
        #region Public Properties

        bool Captured { get; set; }

        ChessPieceEnum Piece { get; set; }

        string PieceID { get; set; }

        BoardSquare BoardSquare { get; }

        string BoardSquareID { get; }

        bool HasMoved { get; }

        SideEnum Side { get; set; }

        #endregion

        #region Public Methods

        void AssignBoardSquare(BoardSquare boardSquare);

        void Move(BoardSquare boardSquare);
        #endregion
    }
}
