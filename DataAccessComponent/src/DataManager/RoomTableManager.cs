/*
 * Provides guarded calls for the RoomTable stored procedures. Each method takes an already
 * prepared procedure object and a connector, and does nothing unless the connector is non-null and
 * connected. Fetches run the procedure through DataHelper.LoadDataSet and convert the first table
 * or row with RoomTableReader. Inserts, updates and deletes delegate entirely to DataHelper. A
 * skipped or empty read gives null, a skipped delete or update gives false, and a skipped insert
 * gives -1, so callers check those values rather than catching exceptions from the guard.
 */
using System.Data;
using System.Data.SqlClient;


using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;

using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.DataManager.Writers;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager
{
  public class RoomTableManager
  {
    /// <summary>
    /// Owner set from the constructor argument.
    /// </summary>
    private DataManager dataManager;
    /// <summary>
    /// Assigned in Init; the database calls below depend on it being non-null.
    /// </summary>
    private DataHelper dataHelper;
    
    public RoomTableManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Standard Manager Methods
    #region  Fetch Statements
    /// <summary>
    /// Three nested checks (connector, data set, first table) each fall through to a null result.
    /// The collection is built only when all three succeed.
    /// </summary>
    public RoomTableCollection FetchAllRoomTables(FetchAllRoomTablesStoredProcedure fetchAllRoomTablesProc, DataConnector databaseConnector)
    {
      RoomTableCollection roomtableCollection = null;
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllRoomTablesProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            roomtableCollection = RoomTableReader.LoadCollection(dataTable);
          }
        }  
      }
      return roomtableCollection;
    }
    /// <summary>
    /// Returns the RoomTable built from the single row DataHelper.ReturnFirstRow yields, or null
    /// when any earlier step produced nothing.
    /// </summary>
    public RoomTable FindRoomTable(FindRoomTableStoredProcedure findRoomTableProc, DataConnector databaseConnector)
    {
      RoomTable roomtable = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findRoomTableProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            roomtable = RoomTableReader.Load(dataRow);
          }
        }
      }
      return roomtable;
    }
    #endregion
    #region Insert Delete Update
    /// <summary>
    /// Returns false without calling the database if the connector is null or not connected.
    /// </summary>
    public bool DeleteRoomTable(DeleteRoomTableStoredProcedure deleteRoomTableProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.DeleteRecord(deleteRoomTableProc, databaseConnector);
      }
      return success;
    }
    /// <summary>
    /// Starts at -1 so a skipped insert is reported by that value. A real insert returns whatever
    /// DataHelper.InsertRecord gives.
    /// </summary>
    public int InsertRoomTable(InsertRoomTableStoredProcedure insertRoomTableProc, DataConnector databaseConnector)
    {
      int insertID = -1;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          insertID = DataHelper.InsertRecord(insertRoomTableProc, databaseConnector);
      }
      return insertID;
    }
    /// <summary>
    /// The boolean comes from DataHelper.UpdateRecord when the connector is usable, and is false
    /// otherwise.
    /// </summary>
    public bool UpdateRoomTable(UpdateRoomTableStoredProcedure updateRoomTableProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.UpdateRecord(updateRoomTableProc, databaseConnector);
      }
      return success;
    }
    #endregion
    #endregion
    #region Init Method
    /// <summary>
    /// Called only by the constructor, after DataManager is assigned.
    /// </summary>
    private void Init()
    { 
      DataHelper = new DataHelper();
    }
    #endregion
    #region Properties

    internal DataHelper DataHelper
    {
      get { return dataHelper; }
      set { dataHelper = value; }
    }
    internal DataManager DataManager
    {
      get { return dataManager; }
      set { dataManager = value; }
    }    
    #endregion
  }
}
