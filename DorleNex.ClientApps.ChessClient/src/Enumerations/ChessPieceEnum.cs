/*
 * Numbers the six chess piece kinds from 1, so the default value 0 names none of them.
 */
namespace DorleNex.ClientApps.ChessClient.Enumerations
{
	public enum ChessPieceEnum
	{
		Pawn = 1,
		Knight = 2,
		Bishop = 3,
		Rook = 4,
		Queen = 5,
		King = 6
	}
}
