/*
 * Lists six chess piece kinds, from Pawn at zero to King at five.
 */
namespace ObjectLibrary.Enumerations
{
    public enum ChessPieceEnum
    {
        Pawn,
        Knight,
        Bishop,
        Rook,
        Queen,
        King
    }
}
