/*
 * Turns lobby stored procedures into Lobby objects, collections and result codes. Each method
 * checks the connector and hands the procedure to its DataHelper. Fetches then pass the first
 * table, or its first row, to LobbyReader. LobbyController calls FetchAllLobbys, and the other
 * methods follow the same check-then-call pattern.
 */
using System.Data;

using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;

using DataAccessComponent.DataManager.Readers;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager
{
  /// <summary>
  /// Runs the lobby stored procedures through its own DataHelper. Every method returns a default
  /// (null, false or -1) without calling the database when the connector is null or not connected.
  /// </summary>
  public class LobbyManager
  {
    /// <summary>
    /// The DataManager is stored here, but the methods below use only the DataHelper.
    /// </summary>
    private DataManager dataManager;
    private DataHelper dataHelper;
    
    public LobbyManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Standard Manager Methods
    #region  Fetch Statements
    /// <summary>
    /// The result is null when the connector is not open or the result set has no table. A table
    /// with no rows still goes to LobbyReader.
    /// </summary>
    public LobbyCollection FetchAllLobbys(FetchAllLobbysStoredProcedure fetchAllLobbysProc, DataConnector databaseConnector)
    {
      LobbyCollection lobbyCollection = null;
      // Connected is true only between DataConnector.Open and Close, which ControllerBase.Call
      // wraps around each request. Any other caller must open the connector first.
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllLobbysProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            lobbyCollection = LobbyReader.LoadCollection(dataTable);
          }
        }  
      }
      return lobbyCollection;
    }
    /// <summary>
    /// Only the first row of the first table is read, and any further rows are ignored. The result
    /// is null when no row comes back.
    /// </summary>
    public Lobby FindLobby(FindLobbyStoredProcedure findLobbyProc, DataConnector databaseConnector)
    {
      Lobby lobby = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findLobbyProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            lobby = LobbyReader.Load(dataRow);
          }
        }
      }
      return lobby;
    }
    #endregion
    #region Insert Delete Update
    /// <summary>
    /// DeleteRecord runs like an update. It returns true only when ExecuteNonQuery reports at least
    /// one affected row.
    /// </summary>
    public bool DeleteLobby(DeleteLobbyStoredProcedure deleteLobbyProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.DeleteRecord(deleteLobbyProc, databaseConnector);
      }
      return success;
    }
    /// <summary>
    /// The result is -1 when the connector is not open. It is also -1 when the procedure's scalar
    /// result is missing or does not parse as an integer, as InsertRecord defaults it that way.
    /// </summary>
    public int InsertLobby(InsertLobbyStoredProcedure insertLobbyProc, DataConnector databaseConnector)
    {
      int insertID = -1;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          insertID = DataHelper.InsertRecord(insertLobbyProc, databaseConnector);
      }
      return insertID;
    }
    /// <summary>
    /// The result is true only when the procedure reports more than zero affected rows. It is false
    /// when the connector is not open.
    /// </summary>
    public bool UpdateLobby(UpdateLobbyStoredProcedure updateLobbyProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.UpdateRecord(updateLobbyProc, databaseConnector);
      }
      return success;
    }
    #endregion
    #endregion
    #region Init Method
    /// <summary>
    /// Runs from the constructor, so DataHelper is set before any method can use it. DataHelper
    /// keeps no fields, so a separate instance per manager shares nothing.
    /// </summary>
    private void Init()
    { 
      DataHelper = new DataHelper();
    }
    #endregion
    #region Properties

    /// <summary>
    /// The internal setter lets code in this assembly swap the helper after construction.
    /// </summary>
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
