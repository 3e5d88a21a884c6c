/*
 * Defines the king piece, which adds nothing to PieceBaseClass and only passes its kind and side
 * to it.
 */
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Util;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class King : PieceBaseClass,IChessPiece
    {
        public King(ChessPieceEnum chessPiece, SideEnum side)
            : base (chessPiece,side)
        {
        }
    }
}
