/*
 * Builds TableView objects from rows whose columns sit at fixed positions, from active at 0 to
 * whiteRating at 36. Load parses each value with the DataHelper parsers: booleans fall back to
 * false, integers to 0, and the three text columns go through ParseString. The clock type is cast
 * from an integer to ClockTypeEnum. LoadCollection applies Load to every row of a table.
 * Exceptions are caught in both methods, so callers always receive an object or collection, but
 * possibly only partly populated.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DataAccessComponent.DataManager.Readers
{
  public class TableViewReader
  {
    // Methods
    public static TableView Load(DataRow dataRow)
    {
		// local variables, objects, etc.
      TableView tableView = new TableView();
      // Positions chain upward from 0 by one, so 37 columns are expected. Reordering the result
      // set's columns or these constants misassigns every value after the change.
      const int activeIndex = 0;
      const int autoGenerateIndex = activeIndex + 1;
      const int blackEngineIDIndex = autoGenerateIndex + 1;
      const int blackHumanPlayerIndex = blackEngineIDIndex + 1;
      const int blackPlayerIDIndex = blackHumanPlayerIndex + 1;
      // Index 5, one of the three columns read with ParseString; the other two are tableName at 26
      // and whitePlayerName at 33.
      const int blackPlayerNameIndex = blackPlayerIDIndex + 1;
      const int blackPlayerOnlineIndex = blackPlayerNameIndex + 1;
      const int blackPlayerStartIndex = blackPlayerOnlineIndex + 1;
      const int blackRatingIndex = blackPlayerStartIndex + 1;
      // Index 9. The integer is cast to ClockTypeEnum without range checking, so any number passes
      // through.
      const int clockTypeIndex = blackRatingIndex + 1;
      const int currentPositionIDIndex = clockTypeIndex + 1;
      const int enginesAllowedIndex = currentPositionIDIndex + 1;
      const int humansAllowedIndex = enginesAllowedIndex + 1;
      const int incrementIndex = humansAllowedIndex + 1;
      const int isCustomTableIndex = incrementIndex + 1;
      const int isRatedIndex = isCustomTableIndex + 1;
      const int matchInProgressIndex = isRatedIndex + 1;
      // maxRating is index 17 and minRating is 18. Both are plain integers, so a result that
      // swapped those two columns would exchange the limits without any error.
      const int maxRatingIndex = matchInProgressIndex + 1;
      const int minRatingIndex = maxRatingIndex + 1;
      const int minuteIndex = minRatingIndex + 1;
      const int movesIndex = minuteIndex + 1;
      const int numberIndex = movesIndex + 1;
      const int playerWaitingIndex = numberIndex + 1;
      const int roomIDIndex = playerWaitingIndex + 1;
      // Index 24. TableViewWriter builds its find procedure around this key when it is positive.
      const int roomTableIDIndex = roomIDIndex + 1;
      const int seatOpenIndex = roomTableIDIndex + 1;
      // Index 26. The writer falls back to this name for lookups when RoomTableID is not positive.
      const int tableNameIndex = seatOpenIndex + 1;
      const int timeControlIDIndex = tableNameIndex + 1;
      const int timeControlsIndex = timeControlIDIndex + 1;
      const int whiteEngineIDIndex = timeControlsIndex + 1;
      const int whiteHumanPlayerIndex = whiteEngineIDIndex + 1;
      const int whiteOnTopIndex = whiteHumanPlayerIndex + 1;
      const int whitePlayerIDIndex = whiteOnTopIndex + 1;
      const int whitePlayerNameIndex = whitePlayerIDIndex + 1;
      const int whitePlayerOnlineIndex = whitePlayerNameIndex + 1;
      const int whitePlayerStartIndex = whitePlayerOnlineIndex + 1;
      // Last column at index 36; a shorter row throws inside the try before reaching it.
      const int whiteRatingIndex = whitePlayerStartIndex + 1;
      
      // Properties are set in index order. A throw at, say, index 20 leaves moves and every later
      // property at their constructor values, and the object is still returned.
      try
      {
	// active
        tableView.Active = DataHelper.ParseBoolean(dataRow.ItemArray[activeIndex], false);
	// autoGenerate
        tableView.AutoGenerate = DataHelper.ParseBoolean(dataRow.ItemArray[autoGenerateIndex], false);
	// blackEngineID
        tableView.BlackEngineID = DataHelper.ParseInteger(dataRow.ItemArray[blackEngineIDIndex], 0);
	// blackHumanPlayer
        tableView.BlackHumanPlayer = DataHelper.ParseBoolean(dataRow.ItemArray[blackHumanPlayerIndex], false);
	// blackPlayerID
        tableView.BlackPlayerID = DataHelper.ParseInteger(dataRow.ItemArray[blackPlayerIDIndex], 0);
	// blackPlayerName
        tableView.BlackPlayerName = DataHelper.ParseString(dataRow.ItemArray[blackPlayerNameIndex]);
	// blackPlayerOnline
        tableView.BlackPlayerOnline = DataHelper.ParseBoolean(dataRow.ItemArray[blackPlayerOnlineIndex], false);
	// blackPlayerStart
        tableView.BlackPlayerStart = DataHelper.ParseBoolean(dataRow.ItemArray[blackPlayerStartIndex], false);
	// blackRating
        tableView.BlackRating = DataHelper.ParseInteger(dataRow.ItemArray[blackRatingIndex], 0);
	// clockType
        tableView.ClockType = (ClockTypeEnum) DataHelper.ParseInteger(dataRow.ItemArray[clockTypeIndex], 0);
	// currentPositionID
        tableView.CurrentPositionID = DataHelper.ParseInteger(dataRow.ItemArray[currentPositionIDIndex], 0);
	// enginesAllowed
        tableView.EnginesAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[enginesAllowedIndex], false);
	// humansAllowed
        tableView.HumansAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[humansAllowedIndex], false);
	// increment
        tableView.Increment = DataHelper.ParseInteger(dataRow.ItemArray[incrementIndex], 0);
	// isCustomTable
        tableView.IsCustomTable = DataHelper.ParseBoolean(dataRow.ItemArray[isCustomTableIndex], false);
	// isRated
        tableView.IsRated = DataHelper.ParseBoolean(dataRow.ItemArray[isRatedIndex], false);
	// matchInProgress
        tableView.MatchInProgress = DataHelper.ParseBoolean(dataRow.ItemArray[matchInProgressIndex], false);
	// maxRating
        tableView.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[maxRatingIndex], 0);
	// minRating
        tableView.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[minRatingIndex], 0);
	// minute
        tableView.Minute = DataHelper.ParseInteger(dataRow.ItemArray[minuteIndex], 0);
	// moves
        tableView.Moves = DataHelper.ParseInteger(dataRow.ItemArray[movesIndex], 0);
	// number
        tableView.Number = DataHelper.ParseInteger(dataRow.ItemArray[numberIndex], 0);
	// playerWaiting
        tableView.PlayerWaiting = DataHelper.ParseBoolean(dataRow.ItemArray[playerWaitingIndex], false);
	// roomID
        tableView.RoomID = DataHelper.ParseInteger(dataRow.ItemArray[roomIDIndex], 0);
	// roomTableID
        tableView.RoomTableID = DataHelper.ParseInteger(dataRow.ItemArray[roomTableIDIndex], 0);
	// seatOpen
        tableView.SeatOpen = DataHelper.ParseBoolean(dataRow.ItemArray[seatOpenIndex], false);
	// tableName
        tableView.TableName = DataHelper.ParseString(dataRow.ItemArray[tableNameIndex]);
	// timeControlID
        tableView.TimeControlID = DataHelper.ParseInteger(dataRow.ItemArray[timeControlIDIndex], 0);
	// timeControls
        tableView.TimeControls = DataHelper.ParseString(dataRow.ItemArray[timeControlsIndex]);
	// whiteEngineID
        tableView.WhiteEngineID = DataHelper.ParseInteger(dataRow.ItemArray[whiteEngineIDIndex], 0);
	// whiteHumanPlayer
        tableView.WhiteHumanPlayer = DataHelper.ParseBoolean(dataRow.ItemArray[whiteHumanPlayerIndex], false);
	// whiteOnTop
        tableView.WhiteOnTop = DataHelper.ParseBoolean(dataRow.ItemArray[whiteOnTopIndex], false);
	// whitePlayerID
        tableView.WhitePlayerID = DataHelper.ParseInteger(dataRow.ItemArray[whitePlayerIDIndex], 0);
	// whitePlayerName
        tableView.WhitePlayerName = DataHelper.ParseString(dataRow.ItemArray[whitePlayerNameIndex]);
	// whitePlayerOnline
        tableView.WhitePlayerOnline = DataHelper.ParseBoolean(dataRow.ItemArray[whitePlayerOnlineIndex], false);
	// whitePlayerStart
        tableView.WhitePlayerStart = DataHelper.ParseBoolean(dataRow.ItemArray[whitePlayerStartIndex], false);
	// whiteRating
        tableView.WhiteRating = DataHelper.ParseInteger(dataRow.ItemArray[whiteRatingIndex], 0);
      }
      catch
      {}

      return tableView;
    }

    /// <summary>
    /// Produces one TableView per row, preserving row order.
    /// </summary>
    public static TableViewCollection LoadCollection(DataTable dataTable)
    {
		// local variables, objects, etc.
      TableViewCollection tableViewCollection = new TableViewCollection();
	
      // A null dataTable or an escaping exception ends the loop silently. The collection then
      // holds whatever was added before the failure, possibly nothing.
      try
      {
	foreach (DataRow dataRow in dataTable.Rows)
	{
		TableView tableView = Load(dataRow);
		
	 	tableViewCollection.Add(tableView);
	}

      }
      catch
      {}

      return tableViewCollection;
    }
  }
}
