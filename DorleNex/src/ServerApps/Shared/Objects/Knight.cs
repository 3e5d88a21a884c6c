/*
 * Defines the knight piece, which adds nothing to PieceBaseClass and only passes its kind and side
 * to it.
 */
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Util;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class Knight : PieceBaseClass,IChessPiece
    {
        public Knight(ChessPieceEnum chessPiece, SideEnum side)
            : base (chessPiece,side)
        {
        }
    }
}
