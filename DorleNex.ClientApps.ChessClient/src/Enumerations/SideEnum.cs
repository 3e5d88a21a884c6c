/*
 * Names the two playing sides, numbered from 1, so the default value 0 matches neither.
 */
namespace DorleNex.ClientApps.ChessClient.Enumerations
{
	public enum SideEnum
	{
		White = 1,
		Black = 2
	}
}
