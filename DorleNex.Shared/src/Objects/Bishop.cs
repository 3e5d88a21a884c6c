/*
 * Bishop adds only its own type to PieceBaseClass; the constructor hands kind and side straight to
 * the base.
 */
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class Bishop : PieceBaseClass, IChessPiece
    {
        #region Constructors
        public Bishop(ChessPieceEnum chessPiece, SideEnum side)
            : base(chessPiece, side) {
        }
        #endregion
    }
}
