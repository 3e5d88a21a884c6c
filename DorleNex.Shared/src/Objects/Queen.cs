/*
 * Queen is a bare subclass of PieceBaseClass, so it differs from other pieces only by its runtime
 * type.
 */
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;

using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class Queen: PieceBaseClass, IChessPiece
    {
        #region Constructors
        public Queen(ChessPieceEnum chessPiece, SideEnum side)
            : base(chessPiece, side) {
        }
        #endregion
    }
}
