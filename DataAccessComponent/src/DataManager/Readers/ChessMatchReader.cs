/*
 * Maps result rows into ChessMatch objects by reading each column at a fixed position in the row's
 * ItemArray rather than by column name. Load converts each value with the DataHelper parsers:
 * booleans default to false, integers default to 0, two of the integers are cast to enums, and the
 * match date goes through ParseDate. LoadCollection calls Load once per row of a table and gathers
 * the results. Both methods catch every exception internally, so they always return an object or
 * collection, possibly only partly filled, and never throw.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DataAccessComponent.DataManager.Readers
{
  public class ChessMatchReader
  {
    // Methods
    public static ChessMatch Load(DataRow dataRow)
    {
		// local variables, objects, etc.
      ChessMatch chessMatch = new ChessMatch();
      // Each constant is the previous one plus one, so the positions run from blackCheck at 0 to
      // whiteWins at 34, 35 columns in all. The result set's columns must arrive in exactly this
      // order, and inserting a constant here shifts every later index.
      const int blackCheckIndex = 0;
      const int blackMateIndex = blackCheckIndex + 1;
      const int blackMinutesIndex = blackMateIndex + 1;
      const int blackPlayerIDIndex = blackMinutesIndex + 1;
      const int blackPlayerNewRatingIndex = blackPlayerIDIndex + 1;
      const int blackPlayerOldRatingIndex = blackPlayerNewRatingIndex + 1;
      const int blackResignedIndex = blackPlayerOldRatingIndex + 1;
      const int blackSecondsIndex = blackResignedIndex + 1;
      const int blackTimeExpiredIndex = blackSecondsIndex + 1;
      const int blackWinsIndex = blackTimeExpiredIndex + 1;
      // Index 10. The match ID is applied with UpdateIdentity instead of a property setter.
      const int chessMatchIDIndex = blackWinsIndex + 1;
      const int clockIDIndex = chessMatchIDIndex + 1;
      // Index 12. It is parsed as an integer and cast to ClockTypeEnum; a C# enum cast does not
      // validate, so a number with no matching member is stored as is.
      const int clockTypeIndex = clockIDIndex + 1;
      const int clubIDIndex = clockTypeIndex + 1;
      const int currentPositionIDIndex = clubIDIndex + 1;
      const int drawIndex = currentPositionIDIndex + 1;
      // Index 16, cast to GameStatusEnum the same way, with 0 as the default when parsing falls
      // back.
      const int gameStatusIndex = drawIndex + 1;
      const int incrementIndex = gameStatusIndex + 1;
      const int isRatedIndex = incrementIndex + 1;
      // Index 19. It is the only column read with ParseDate, which takes no default argument,
      // unlike the integer and boolean parsers.
      const int matchDateIndex = isRatedIndex + 1;
      const int minuteIndex = matchDateIndex + 1;
      const int movesIndex = minuteIndex + 1;
      const int ratingAdjustedIndex = movesIndex + 1;
      const int roomIDIndex = ratingAdjustedIndex + 1;
      const int tableIDIndex = roomIDIndex + 1;
      const int whiteCheckIndex = tableIDIndex + 1;
      const int whiteMateIndex = whiteCheckIndex + 1;
      const int whiteMinutesIndex = whiteMateIndex + 1;
      const int whitePlayerIDIndex = whiteMinutesIndex + 1;
      const int whitePlayerNewRatingIndex = whitePlayerIDIndex + 1;
      const int whitePlayerOldRatingIndex = whitePlayerNewRatingIndex + 1;
      const int whiteResignedIndex = whitePlayerOldRatingIndex + 1;
      const int whiteSecondsIndex = whiteResignedIndex + 1;
      const int whiteTimeExpiredIndex = whiteSecondsIndex + 1;
      // Final column at index 34; a row with fewer than 35 items makes an ItemArray access throw
      // inside the try.
      const int whiteWinsIndex = whiteTimeExpiredIndex + 1;
      
      // Assignments run in index order inside a single try. If one of them throws, for example
      // ItemArray[19] on a row with only 10 columns, every later property keeps its constructor
      // value and the partly filled ChessMatch is still returned.
      try
      {
	// blackCheck
        chessMatch.BlackCheck = DataHelper.ParseBoolean(dataRow.ItemArray[blackCheckIndex], false);
	// blackMate
        chessMatch.BlackMate = DataHelper.ParseBoolean(dataRow.ItemArray[blackMateIndex], false);
	// blackMinutes
        chessMatch.BlackMinutes = DataHelper.ParseInteger(dataRow.ItemArray[blackMinutesIndex], 0);
	// blackPlayerID
        chessMatch.BlackPlayerID = DataHelper.ParseInteger(dataRow.ItemArray[blackPlayerIDIndex], 0);
	// blackPlayerNewRating
        chessMatch.BlackPlayerNewRating = DataHelper.ParseInteger(dataRow.ItemArray[blackPlayerNewRatingIndex], 0);
	// blackPlayerOldRating
        chessMatch.BlackPlayerOldRating = DataHelper.ParseInteger(dataRow.ItemArray[blackPlayerOldRatingIndex], 0);
	// blackResigned
        chessMatch.BlackResigned = DataHelper.ParseBoolean(dataRow.ItemArray[blackResignedIndex], false);
	// blackSeconds
        chessMatch.BlackSeconds = DataHelper.ParseInteger(dataRow.ItemArray[blackSecondsIndex], 0);
	// blackTimeExpired
        chessMatch.BlackTimeExpired = DataHelper.ParseBoolean(dataRow.ItemArray[blackTimeExpiredIndex], false);
	// blackWins
        chessMatch.BlackWins = DataHelper.ParseBoolean(dataRow.ItemArray[blackWinsIndex], false);
	// chessMatchID
        chessMatch.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[chessMatchIDIndex], 0));
	// clockID
        chessMatch.ClockID = DataHelper.ParseInteger(dataRow.ItemArray[clockIDIndex], 0);
	// clockType
        chessMatch.ClockType = (ClockTypeEnum) DataHelper.ParseInteger(dataRow.ItemArray[clockTypeIndex], 0);
	// clubID
        chessMatch.ClubID = DataHelper.ParseInteger(dataRow.ItemArray[clubIDIndex], 0);
	// currentPositionID
        chessMatch.CurrentPositionID = DataHelper.ParseInteger(dataRow.ItemArray[currentPositionIDIndex], 0);
	// draw
        chessMatch.Draw = DataHelper.ParseBoolean(dataRow.ItemArray[drawIndex], false);
	// gameStatus
        chessMatch.GameStatus = (GameStatusEnum) DataHelper.ParseInteger(dataRow.ItemArray[gameStatusIndex], 0);
	// increment
        chessMatch.Increment = DataHelper.ParseInteger(dataRow.ItemArray[incrementIndex], 0);
	// isRated
        chessMatch.IsRated = DataHelper.ParseBoolean(dataRow.ItemArray[isRatedIndex], false);
	// matchDate
        chessMatch.MatchDate = DataHelper.ParseDate(dataRow.ItemArray[matchDateIndex]);
	// minute
        chessMatch.Minute = DataHelper.ParseInteger(dataRow.ItemArray[minuteIndex], 0);
	// moves
        chessMatch.Moves = DataHelper.ParseInteger(dataRow.ItemArray[movesIndex], 0);
	// ratingAdjusted
        chessMatch.RatingAdjusted = DataHelper.ParseBoolean(dataRow.ItemArray[ratingAdjustedIndex], false);
	// roomID
        chessMatch.RoomID = DataHelper.ParseInteger(dataRow.ItemArray[roomIDIndex], 0);
	// tableID
        chessMatch.TableID = DataHelper.ParseInteger(dataRow.ItemArray[tableIDIndex], 0);
	// whiteCheck
        chessMatch.WhiteCheck = DataHelper.ParseBoolean(dataRow.ItemArray[whiteCheckIndex], false);
	// whiteMate
        chessMatch.WhiteMate = DataHelper.ParseBoolean(dataRow.ItemArray[whiteMateIndex], false);
	// whiteMinutes
        chessMatch.WhiteMinutes = DataHelper.ParseInteger(dataRow.ItemArray[whiteMinutesIndex], 0);
	// whitePlayerID
        chessMatch.WhitePlayerID = DataHelper.ParseInteger(dataRow.ItemArray[whitePlayerIDIndex], 0);
	// whitePlayerNewRating
        chessMatch.WhitePlayerNewRating = DataHelper.ParseInteger(dataRow.ItemArray[whitePlayerNewRatingIndex], 0);
	// whitePlayerOldRating
        chessMatch.WhitePlayerOldRating = DataHelper.ParseInteger(dataRow.ItemArray[whitePlayerOldRatingIndex], 0);
	// whiteResigned
        chessMatch.WhiteResigned = DataHelper.ParseBoolean(dataRow.ItemArray[whiteResignedIndex], false);
	// whiteSeconds
        chessMatch.WhiteSeconds = DataHelper.ParseInteger(dataRow.ItemArray[whiteSecondsIndex], 0);
	// whiteTimeExpired
        chessMatch.WhiteTimeExpired = DataHelper.ParseBoolean(dataRow.ItemArray[whiteTimeExpiredIndex], false);
	// whiteWins
        chessMatch.WhiteWins = DataHelper.ParseBoolean(dataRow.ItemArray[whiteWinsIndex], false);
      }
      catch
      {}

      // Never null, because it is created before the try.
      return chessMatch;
    }

    /// <summary>
    /// Adds one ChessMatch per row, in the table's row order.
    /// </summary>
    public static ChessMatchCollection LoadCollection(DataTable dataTable)
    {
		// local variables, objects, etc.
      ChessMatchCollection chessMatchCollection = new ChessMatchCollection();
	
      // An exception ends the loop, but rows already added stay in the result. A null dataTable
      // throws on Rows, so it yields an empty collection instead of an error.
      try
      {
	foreach (DataRow dataRow in dataTable.Rows)
	{
		ChessMatch chessMatch = Load(dataRow);
		
	 	chessMatchCollection.Add(chessMatch);
	}

      }
      catch
      {}

      // Always a collection, never null.
      return chessMatchCollection;
    }
  }
}
