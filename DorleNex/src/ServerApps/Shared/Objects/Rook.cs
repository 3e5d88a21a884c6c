/*
 * Defines the rook piece, which adds nothing to PieceBaseClass and only passes its kind and side
 * to it.
 */
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;
using DorleNex.ServerApps.Shared.Util;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class Rook : PieceBaseClass,IChessPiece
    {

        public Rook(ChessPieceEnum chessPiece, SideEnum side)
            : base (chessPiece,side)
        {
        }
    }
}
