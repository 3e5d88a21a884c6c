/*
 * Gives guarded access to the Room stored procedures. Every public method refuses to touch the
 * database unless the connector it is given is non-null and reports Connected. Reads load a
 * DataSet through the per-instance DataHelper and pass the first table or a single row to
 * RoomReader. Writes return DataHelper's own result. The default results are null for reads, false
 * for delete and update, and -1 for insert.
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
  public class RoomManager
  {
    /// <summary>
    /// Back-reference to the DataManager that constructed this manager.
    /// </summary>
    private DataManager dataManager;
    /// <summary>
    /// Helper created once in Init and reused for every call on this instance.
    /// </summary>
    private DataHelper dataHelper;
    
    public RoomManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Standard Manager Methods
    #region  Fetch Statements
    /// <summary>
    /// Null is returned at each failed step (no usable connector, no data set, no first table). A
    /// non-null result is whatever RoomReader.LoadCollection builds from that table.
    /// </summary>
    public RoomCollection FetchAllRooms(FetchAllRoomsStoredProcedure fetchAllRoomsProc, DataConnector databaseConnector)
    {
      RoomCollection roomCollection = null;
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllRoomsProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            roomCollection = RoomReader.LoadCollection(dataTable);
          }
        }  
      }
      return roomCollection;
    }
    /// <summary>
    /// Result is null unless a connected connector, a data set and a first row are all present, in
    /// that order.
    /// </summary>
    public Room FindRoom(FindRoomStoredProcedure findRoomProc, DataConnector databaseConnector)
    {
      Room room = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findRoomProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            room = RoomReader.Load(dataRow);
          }
        }
      }
      return room;
    }
    #endregion
    #region Insert Delete Update
    public bool DeleteRoom(DeleteRoomStoredProcedure deleteRoomProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.DeleteRecord(deleteRoomProc, databaseConnector);
      }
      return success;
    }
    /// <summary>
    /// The -1 default is returned only when the connector check fails. Any other value is passed
    /// through from DataHelper.InsertRecord unchanged.
    /// </summary>
    public int InsertRoom(InsertRoomStoredProcedure insertRoomProc, DataConnector databaseConnector)
    {
      int insertID = -1;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          insertID = DataHelper.InsertRecord(insertRoomProc, databaseConnector);
      }
      return insertID;
    }
    /// <summary>
    /// Same guard as DeleteRoom: false when no connected connector is given, otherwise
    /// DataHelper.UpdateRecord's result.
    /// </summary>
    public bool UpdateRoom(UpdateRoomStoredProcedure updateRoomProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.UpdateRecord(updateRoomProc, databaseConnector);
      }
      return success;
    }
    #endregion
    #endregion
    #region Init Method
    /// <summary>
    /// Must run before any method uses DataHelper. The constructor calls it right after storing the
    /// owner.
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
