/*
 * Turns a database row into a Position by reading 52 values by ordinal and converting each with
 * DataHelper's parse methods. It turns a table into a PositionCollection by running each row
 * through that same Load. Values are taken by position in the row's ItemArray, not by column name,
 * so the result set must list its columns in the fixed order the ordinals give. Both methods catch
 * every exception and return what they have built so far instead of failing.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
	/// <summary>
	/// Summary description for PositionReader.
	/// </summary>
	public class PositionReader
	{
		/// <summary>
		/// A Position comes back from every call, even when reading fails. The object is created
		/// before the try block, so a failure leaves the later properties as the Position
		/// constructor set them.
		/// </summary>
		public static Position Load(DataRow dataRow) 
		{

			Position position = new Position();


			// Ordinals 0 through 51 follow the alphabetical order of the property names.
			// Inserting, removing or reordering a column in the result set shifts every ordinal
			// after it, so this list and the row layout must change together.
			int blackCheck = 0;
			int blackKing = 1;
			int blackKingsBishop = 2;
			int blackKingsBishopPawn = 3;
			int blackKingsKnight = 4;
			int blackKingsKnightPawn = 5;
			int blackKingsPawn = 6;
			int blackKingsRook = 7;
			int blackKingsRookPawn = 8;
			int blackMate = 9;
			int blackMinutes = 10;
			int blackQueen = 11;
			int blackQueensBishop = 12;
			int blackQueensBishopPawn = 13;
			int blackQueensKnight = 14;
			int blackQueensKnightPawn = 15;
			int blackQueensPawn = 16;
			int blackQueensRook = 17;
			int blackQueensRookPawn = 18;
			int blackResigned = 19;
			int blackSeconds = 20;
			int blackTimeExpired = 21;
			int blackWins = 22;
			int chessMatchID = 23;
			int moveID = 24;
			int moveNumber = 25;
			int positionID = 26;
			int sideToMove = 27;
			int whiteCheck = 28;
			int whiteKing = 29;
			int whiteKingsBishop = 30;
			int whiteKingsBishopPawn = 31;
			int whiteKingsKnight = 32;
			int whiteKingsKnightPawn = 33;
			int whiteKingsPawn = 34;
			int whiteKingsRook = 35;
			int whiteKingsRookPawn = 36;
			int whiteMate = 37;
			int whiteMinutes = 38;
			int whiteOnTop = 39;
			int whiteQueen = 40;
			int whiteQueensBishop = 41;
			int whiteQueensBishopPawn = 42;
			int whiteQueensKnight = 43;
			int whiteQueensKnightPawn = 44;
			int whiteQueensPawn = 45;
			int whiteQueensRook = 46;
			int whiteQueensRookPawn = 47;
			int whiteResigned = 48;
			int whiteSeconds = 49;
			int whiteTimeExpired = 50;
			int whiteWins = 51;


			// Assignments run in ordinal order, so a short row fails at the first missing index.
			// For example, a row with 30 items fills ordinals 0 to 29, up to WhiteKing. Then
			// ItemArray[30] throws, and the catch returns the position with every property from
			// WhiteKingsBishop onward unset.
			try 
			{

				// Booleans are read with false and integers with 0 as the second argument to the
				// DataHelper parse call; strings take no second argument.
				position.BlackCheck = DataHelper.ParseBoolean(dataRow.ItemArray[blackCheck], false);

				position.BlackKing = DataHelper.ParseString(dataRow.ItemArray[blackKing]);

				position.BlackKingsBishop = DataHelper.ParseString(dataRow.ItemArray[blackKingsBishop]);

				position.BlackKingsBishopPawn = DataHelper.ParseString(dataRow.ItemArray[blackKingsBishopPawn]);

				position.BlackKingsKnight = DataHelper.ParseString(dataRow.ItemArray[blackKingsKnight]);

				position.BlackKingsKnightPawn = DataHelper.ParseString(dataRow.ItemArray[blackKingsKnightPawn]);

				position.BlackKingsPawn = DataHelper.ParseString(dataRow.ItemArray[blackKingsPawn]);

				position.BlackKingsRook = DataHelper.ParseString(dataRow.ItemArray[blackKingsRook]);

				position.BlackKingsRookPawn = DataHelper.ParseString(dataRow.ItemArray[blackKingsRookPawn]);

				position.BlackMate = DataHelper.ParseBoolean(dataRow.ItemArray[blackMate], false);

				position.BlackMinutes = DataHelper.ParseInteger(dataRow.ItemArray[blackMinutes], 0);

				position.BlackQueen = DataHelper.ParseString(dataRow.ItemArray[blackQueen]);

				position.BlackQueensBishop = DataHelper.ParseString(dataRow.ItemArray[blackQueensBishop]);

				position.BlackQueensBishopPawn = DataHelper.ParseString(dataRow.ItemArray[blackQueensBishopPawn]);

				position.BlackQueensKnight = DataHelper.ParseString(dataRow.ItemArray[blackQueensKnight]);

				position.BlackQueensKnightPawn = DataHelper.ParseString(dataRow.ItemArray[blackQueensKnightPawn]);

				position.BlackQueensPawn = DataHelper.ParseString(dataRow.ItemArray[blackQueensPawn]);

				position.BlackQueensRook = DataHelper.ParseString(dataRow.ItemArray[blackQueensRook]);

				position.BlackQueensRookPawn = DataHelper.ParseString(dataRow.ItemArray[blackQueensRookPawn]);

				position.BlackResigned = DataHelper.ParseBoolean(dataRow.ItemArray[blackResigned], false);

				position.BlackSeconds = DataHelper.ParseInteger(dataRow.ItemArray[blackSeconds], 0);

				position.BlackTimeExpired = DataHelper.ParseBoolean(dataRow.ItemArray[blackTimeExpired], false);

				position.BlackWins = DataHelper.ParseBoolean(dataRow.ItemArray[blackWins], false);

				position.ChessMatchID = DataHelper.ParseInteger(dataRow.ItemArray[chessMatchID], 0);

				position.MoveID = DataHelper.ParseInteger(dataRow.ItemArray[moveID], 0);

				position.MoveNumber = DataHelper.ParseInteger(dataRow.ItemArray[moveNumber], 0);
	
				// PositionID is applied through UpdateIdentity rather than through a property
				// setter.
				position.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[positionID], 0));
			
				// C# casts an integer to an enum without checking that the number names a defined
				// member, so any integer stored in this column becomes a SideEnum value.
				position.SideToMove = (ObjectLibrary.Enumerations.SideEnum)DataHelper.ParseInteger(dataRow.ItemArray[sideToMove], 0);

				position.WhiteCheck = DataHelper.ParseBoolean(dataRow.ItemArray[whiteCheck], false);

				position.WhiteKing = DataHelper.ParseString(dataRow.ItemArray[whiteKing]);

				position.WhiteKingsBishop = DataHelper.ParseString(dataRow.ItemArray[whiteKingsBishop]);

				position.WhiteKingsBishopPawn = DataHelper.ParseString(dataRow.ItemArray[whiteKingsBishopPawn]);

				position.WhiteKingsKnight = DataHelper.ParseString(dataRow.ItemArray[whiteKingsKnight]);

				position.WhiteKingsKnightPawn = DataHelper.ParseString(dataRow.ItemArray[whiteKingsKnightPawn]);

				position.WhiteKingsPawn = DataHelper.ParseString(dataRow.ItemArray[whiteKingsPawn]);

				position.WhiteKingsRook = DataHelper.ParseString(dataRow.ItemArray[whiteKingsRook]);

				position.WhiteKingsRookPawn = DataHelper.ParseString(dataRow.ItemArray[whiteKingsRookPawn]);

				position.WhiteMate = DataHelper.ParseBoolean(dataRow.ItemArray[whiteMate], false);

				position.WhiteMinutes = DataHelper.ParseInteger(dataRow.ItemArray[whiteMinutes], 0);

				position.WhiteOnTop = DataHelper.ParseBoolean(dataRow.ItemArray[whiteOnTop], false);

				position.WhiteQueen = DataHelper.ParseString(dataRow.ItemArray[whiteQueen]);

				position.WhiteQueensBishop = DataHelper.ParseString(dataRow.ItemArray[whiteQueensBishop]);

				position.WhiteQueensBishopPawn = DataHelper.ParseString(dataRow.ItemArray[whiteQueensBishopPawn]);

				position.WhiteQueensKnight = DataHelper.ParseString(dataRow.ItemArray[whiteQueensKnight]);

				position.WhiteQueensKnightPawn = DataHelper.ParseString(dataRow.ItemArray[whiteQueensKnightPawn]);

				position.WhiteQueensPawn = DataHelper.ParseString(dataRow.ItemArray[whiteQueensPawn]);

				position.WhiteQueensRook = DataHelper.ParseString(dataRow.ItemArray[whiteQueensRook]);

				position.WhiteQueensRookPawn = DataHelper.ParseString(dataRow.ItemArray[whiteQueensRookPawn]);

				position.WhiteResigned = DataHelper.ParseBoolean(dataRow.ItemArray[whiteResigned], false);

				position.WhiteSeconds = DataHelper.ParseInteger(dataRow.ItemArray[whiteSeconds], 0);

				position.WhiteTimeExpired = DataHelper.ParseBoolean(dataRow.ItemArray[whiteTimeExpired], false);

				position.WhiteWins = DataHelper.ParseBoolean(dataRow.ItemArray[whiteWins], false);
			}



			catch 
			{

			}

			return position;
		}

		/// <summary>
		/// Builds one Position per row, in the table's row order. A null dataTable throws on Rows
		/// and is caught here, giving an empty collection. A failure partway through keeps the
		/// positions added before it.
		/// </summary>
		public static PositionCollection LoadCollection(DataTable dataTable) 
		{

			PositionCollection positionCollection = new PositionCollection();

		
			try 
			{

				foreach(DataRow dataRow in dataTable.Rows)
				{
					Position position = Load(dataRow);
					positionCollection.Add(position);

				}

			}
			catch 
			{
			}

			return positionCollection;
		}
	}
}
