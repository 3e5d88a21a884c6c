/*
 * Handles the TimeControl stored procedures through one guarded pattern. A non-null, connected
 * connector is required before anything reaches DataHelper. Fetches load a DataSet and let
 * TimeControlReader build either a collection from the first table or a single TimeControl from
 * one row. Writes hand the procedure straight to DataHelper and return its result. If the guard or
 * any intermediate step fails, reads return null, delete and update return false, and insert
 * returns -1.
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
  public class TimeControlManager
  {
    /// <summary>
    /// The DataManager that built this manager, stored by the constructor.
    /// </summary>
    private DataManager dataManager;
    /// <summary>
    /// Created by Init and shared by every method call on this instance.
    /// </summary>
    private DataHelper dataHelper;
    
    public TimeControlManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Standard Manager Methods
    #region  Fetch Statements
    /// <summary>
    /// A missing or disconnected connector, a null data set or a null first table each leave the
    /// result null. Only when all succeed does TimeControlReader.LoadCollection produce the
    /// collection.
    /// </summary>
    public TimeControlCollection FetchAllTimeControls(FetchAllTimeControlsStoredProcedure fetchAllTimeControlsProc, DataConnector databaseConnector)
    {
      TimeControlCollection timecontrolCollection = null;
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllTimeControlsProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            timecontrolCollection = TimeControlReader.LoadCollection(dataTable);
          }
        }  
      }
      return timecontrolCollection;
    }
    /// <summary>
    /// Finds one TimeControl. Only the row returned by DataHelper.ReturnFirstRow is converted, and
    /// null comes back when there is none.
    /// </summary>
    public TimeControl FindTimeControl(FindTimeControlStoredProcedure findTimeControlProc, DataConnector databaseConnector)
    {
      TimeControl timecontrol = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findTimeControlProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            timecontrol = TimeControlReader.Load(dataRow);
          }
        }
      }
      return timecontrol;
    }
    #endregion
    #region Insert Delete Update
    /// <summary>
    /// The result is false both when the delete is never attempted and when DataHelper.DeleteRecord
    /// reports failure.
    /// </summary>
    public bool DeleteTimeControl(DeleteTimeControlStoredProcedure deleteTimeControlProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.DeleteRecord(deleteTimeControlProc, databaseConnector);
      }
      return success;
    }
    /// <summary>
    /// -1 signals that no insert was attempted because the connector was unusable. Otherwise this
    /// passes through DataHelper.InsertRecord's value.
    /// </summary>
    public int InsertTimeControl(InsertTimeControlStoredProcedure insertTimeControlProc, DataConnector databaseConnector)
    {
      int insertID = -1;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          insertID = DataHelper.InsertRecord(insertTimeControlProc, databaseConnector);
      }
      return insertID;
    }
    /// <summary>
    /// Delegates to DataHelper.UpdateRecord only after the connector check, and returns false
    /// otherwise.
    /// </summary>
    public bool UpdateTimeControl(UpdateTimeControlStoredProcedure updateTimeControlProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.UpdateRecord(updateTimeControlProc, databaseConnector);
      }
      return success;
    }
    #endregion
    #endregion
    #region Init Method
    /// <summary>
    /// Assigns the helper used by every method, so it must finish before any fetch or write runs.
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
