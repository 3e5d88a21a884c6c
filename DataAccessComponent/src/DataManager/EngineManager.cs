/*
 * Wraps the Engine stored procedures in guarded calls. Each method first checks that the supplied
 * connector is non-null and connected, then hands the prepared procedure object to its DataHelper
 * and converts the result. Reads go through DataHelper.LoadDataSet and then EngineReader, which
 * turns the first table into an EngineCollection or one row into an Engine. Writes go straight to
 * DataHelper's delete, insert and update helpers. When a guard fails, the method returns a fixed
 * value: null for reads, false for delete and update, and -1 for insert.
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
  public class EngineManager
  {
    /// <summary>
    /// The owning hub, set by the constructor from the instance DataManager.Init passes in.
    /// </summary>
    private DataManager dataManager;
    /// <summary>
    /// Created per instance by Init. Every database call in this class goes through it.
    /// </summary>
    private DataHelper dataHelper;
    
    public EngineManager(DataManager dataManagerArg)
    {
      this.DataManager = dataManagerArg;
      Init();
    }
    #region Standard Manager Methods
    #region  Fetch Statements
    /// <summary>
    /// Returns null, not an empty collection, when the connector check fails or no data set or
    /// first table comes back. A first table with zero rows gives an empty EngineCollection,
    /// because EngineReader.LoadCollection adds one Engine per row.
    /// </summary>
    public EngineCollection FetchAllEngines(FetchAllEnginesStoredProcedure fetchAllEnginesProc, DataConnector databaseConnector)
    {
      EngineCollection engineCollection = null;
      if (databaseConnector != null && databaseConnector.Connected)
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllEnginesProc, databaseConnector);
        if (dataSet != null)
        {
          DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
          if (dataTable != null)
          { 
            engineCollection = EngineReader.LoadCollection(dataTable);
          }
        }  
      }
      return engineCollection;
    }
    /// <summary>
    /// Loads one Engine from the row DataHelper.ReturnFirstRow gives back. Returns null when the
    /// connector check fails or no data set or row is returned, so callers must null-check.
    /// </summary>
    public Engine FindEngine(FindEngineStoredProcedure findEngineProc, DataConnector databaseConnector)
    {
      Engine engine = null;
      
      if (databaseConnector != null && databaseConnector.Connected) {
        DataSet dataSet = DataHelper.LoadDataSet(findEngineProc, databaseConnector);
        if (dataSet != null) {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
          if (dataRow != null) {
            engine = EngineReader.Load(dataRow);
          }
        }
      }
      return engine;
    }
    #endregion
    #region Insert Delete Update
    /// <summary>
    /// false covers both a skipped call with no usable connector and a failure reported by
    /// DataHelper.DeleteRecord, so the result alone can't tell the two apart.
    /// </summary>
    public bool DeleteEngine(DeleteEngineStoredProcedure deleteEngineProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.DeleteRecord(deleteEngineProc, databaseConnector);
      }
      return success;
    }
    /// <summary>
    /// -1 means the connector check failed. Otherwise the value comes straight from
    /// DataHelper.InsertRecord.
    /// </summary>
    public int InsertEngine(InsertEngineStoredProcedure insertEngineProc, DataConnector databaseConnector)
    {
      int insertID = -1;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          insertID = DataHelper.InsertRecord(insertEngineProc, databaseConnector);
      }
      return insertID;
    }
    public bool UpdateEngine(UpdateEngineStoredProcedure updateEngineProc, DataConnector databaseConnector)
    {
      bool success = false;
      if (databaseConnector != null && databaseConnector.Connected)
      {
          success = DataHelper.UpdateRecord(updateEngineProc, databaseConnector);
      }
      return success;
    }
    #endregion
    #endregion
    #region Init Method
    /// <summary>
    /// Runs from the constructor after DataManager is set. DataHelper must be assigned before any
    /// fetch or write method runs.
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
