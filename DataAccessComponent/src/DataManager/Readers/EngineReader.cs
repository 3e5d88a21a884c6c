using System.Data;
using System.Data.SqlClient;


using DataAccessComponent.DataManager;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
  /// <summary>
  /// This class is built to load all the table data automatically and is loaded based on the order of the columns in the SELECT statement
  /// that's used to create/modify the stored procedure
  /// </summary>
  public class EngineReader
  {
    #region Standard Reader Methods
    /// <summary>
    /// Creates an instance of an Engine object and then loads it with a DataRow that
    /// is returned from the database.
    /// </summary>
    /// <param name="dataRow">DataRow object.</param>
    /// <returns>ObjectLibrary.BusinessObjects.Engine object.</returns>
    public static Engine Load(DataRow dataRow) {
      // Instantiate a new Engine object
      Engine engine = new Engine();
      // Column positions in the DataRow
      int colAllowMultipleGames = 0;
      // These indexes are positions, not names. Inserting or reordering a column in the SELECT
      // shifts every later property. For example, Name is always taken from position 7, so one
      // column added before it moves Name to Password's slot.
      int colAvailableToPlay = 1;
      int colDescription = 2;
      int colEngineID = 3;
      int colGamesInProgress = 4;
      int colLastMatch = 5;
      int colMaxGames = 6;
      int colName = 7;
      int colPassword = 8;
      int colRating = 9;
      int colStable = 10;
      
      // The second argument of each numeric and boolean parse is the value passed for that
      // property: false for flags, 0 for numbers.
      try {
        // Assign all the values from the DataRow to the Engine object's properties
        engine.AllowMultipleGames = DataHelper.ParseBoolean(dataRow.ItemArray[colAllowMultipleGames], false);
        engine.AvailableToPlay = DataHelper.ParseBoolean(dataRow.ItemArray[colAvailableToPlay], false);
        engine.Description = DataHelper.ParseString(dataRow.ItemArray[colDescription]);
        // The ID is set through UpdateIdentity rather than a property setter. It comes from
        // position 3, not the first column.
        engine.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[colEngineID], 0));
        engine.GamesInProgress = DataHelper.ParseInteger(dataRow.ItemArray[colGamesInProgress], 0);
        engine.LastMatch = DataHelper.ParseDate(dataRow.ItemArray[colLastMatch]);
        engine.MaxGames = DataHelper.ParseInteger(dataRow.ItemArray[colMaxGames], 0);
        engine.Name = DataHelper.ParseString(dataRow.ItemArray[colName]);
        engine.Password = DataHelper.ParseString(dataRow.ItemArray[colPassword]);
        engine.Rating = DataHelper.ParseInteger(dataRow.ItemArray[colRating], 0);
        engine.Stable = DataHelper.ParseBoolean(dataRow.ItemArray[colStable], false);
        
      } catch { }
      // Return the loaded Engine object
      return engine;  
    }
    /// <summary>
    /// Creates an instance of an Engine Collection object and then loads it with a
    /// DataTable that is returned from the database.  The items
    /// are loaded into the collection through the Shared Function Load found above.
    /// </summary>
    /// <param name="dataTable">DataTable object.</param>
    /// <returns>ObjectLibrary.BusinessObjects.EngineCollection object.</returns>
    public static EngineCollection LoadCollection(DataTable dataTable) {
      // Instantiate a new Engine Collection object
      EngineCollection engineCollection = new EngineCollection();
      
      // Rows are added in table order, one Engine per row. The result keeps whatever order the
      // procedure returns.
      try {
        foreach (DataRow dataRow in dataTable.Rows) {
          Engine engine = Load(dataRow);
          engineCollection.Add(engine);
        }
      } catch { }
      // Return the loaded Engine Collection object
      return engineCollection;
    }
    #endregion
  }
}
