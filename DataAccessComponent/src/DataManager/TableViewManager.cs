/*
 * Fetches table-view rows with its own DataHelper and maps them through TableViewReader.
 * FetchAllTableViews maps the whole first table, and FindTableView maps only its first row. Both
 * return null without touching the database when the connector is null or not open.
 * TableViewController is the caller in this code.
 */
using System.Data;

using DataAccessComponent.StoredProcedureManager.FetchProcedures;

using DataAccessComponent.DataManager.Readers;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager
{
  /// <summary>
  /// Reads the TableView view (a room table with its time control and players). The view is only
  /// read, so there is no insert, update or delete here; tables are written through
  /// RoomTableManager.
  /// </summary>
  public class TableViewManager
  {
    private DataManager dataManager;
    private DataHelper dataHelper;
    
    public TableViewManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Fetch Statements
    /// <summary>
    /// The result is null when the connector is not open or no table comes back. An empty first
    /// table still goes to TableViewReader.
    /// </summary>
    public TableViewCollection FetchAllTableViews(FetchAllTableViewsStoredProcedure fetchAllTableViewsProc, DataConnector databaseConnector)
    {
      TableViewCollection tableviewCollection = null;
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllTableViewsProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            tableviewCollection = TableViewReader.LoadCollection(dataTable);
          }
        }  
      }
      return tableviewCollection;
    }
    /// <summary>
    /// Rows after the first are ignored. The result is null when the result set has no table or
    /// that table has no rows.
    /// </summary>
    public TableView FindTableView(FindTableViewStoredProcedure findTableViewProc, DataConnector databaseConnector)
    {
      TableView tableview = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findTableViewProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            tableview = TableViewReader.Load(dataRow);
          }
        }
      }
      return tableview;
    }
    #endregion
    #region Init Method
    /// <summary>
    /// Called from the constructor, so both fetch methods can rely on DataHelper being set.
    /// </summary>
    private void Init()
    { 
      DataHelper = new DataHelper();
    }
    #endregion
    #region Properties

    /// <summary>
    /// The internal setter lets code in this assembly replace the helper.
    /// </summary>
    internal DataHelper DataHelper
    {
      get { return dataHelper; }
      set { dataHelper = value; }
    }
    /// <summary>
    /// The DataManager is kept here, though neither fetch method reads it.
    /// </summary>
    internal DataManager DataManager
    {
      get { return dataManager; }
      set { dataManager = value; }
    }    
    #endregion
  }
}
