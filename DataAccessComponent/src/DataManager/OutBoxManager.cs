/*
 * Runs OutBox stored procedures over a live connection and maps their results to OutBox business
 * objects. The constructor stores the parent DataManager and then calls Init, which creates the
 * DataHelper that every database method uses. Each method checks that the connector is non-null
 * and connected before delegating. Fetch and find go through a DataSet to OutBoxReader, while
 * insert, update and delete return DataHelper's result unchanged. With no usable connector the
 * defaults come back instead: false, -1 or null.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent;
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.DataManager.Writers;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;

namespace DataAccessComponent.DataManager
{
  public class OutBoxManager
  {
    /// <summary>
    /// Kept for the parent relationship; none of the database methods in this class use it.
    /// </summary>
    private DataManager dataManager;
    private DataHelper dataHelper;
       /// <summary>
    /// A constructor that requires a DataManager argument for data manager's sister class(es)
       /// </summary>
    /// <param name="dataManagerArg">private access to the OutBoxManager member of parent named DataManager</param>
    public OutBoxManager(DataManager dataManagerArg)
    {
      DataManager = dataManagerArg;

      // Must follow the field assignment and precede any database call, since the methods use
      // DataHelper unguarded.
      Init();
    }

    // Database methods
    // Stored procedures
    public bool DeleteOutBox(DeleteOutBoxStoredProcedure deleteOutBoxProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      // Delete runs only on a connected connector; otherwise false is returned and no procedure
      // executes.
      if ((databaseConnector != null) && (databaseConnector .Connected == true))
      {
        success = DataHelper.DeleteRecord(deleteOutBoxProc, databaseConnector);
      }

      return success;
    }

    /// <summary>
    /// Null is returned for an unusable connector, a null DataSet or a missing first table; an
    /// empty table still yields a collection from OutBoxReader.
    /// </summary>
    public ObjectLibrary.BusinessObjects.OutBoxCollection FetchAllOutBoxs(FetchAllOutBoxsStoredProcedure fetchAllOutBoxsProc, DataConnector databaseConnector)
    {
      ObjectLibrary.BusinessObjects.OutBoxCollection outBoxCollection = null;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllOutBoxsProc, databaseConnector);

        if (dataSet != null)
        {
          DataTable outBoxTable = DataHelper.ReturnFirstTable(dataSet);

          if (outBoxTable != null)
          {
            outBoxCollection = OutBoxReader.LoadCollection(outBoxTable);
          }
        }
      }
      return outBoxCollection;
    }

    /// <summary>
    /// Only the first row is mapped; null means either no row or no usable connection, and the two
    /// cases are indistinguishable to the caller.
    /// </summary>
    public ObjectLibrary.BusinessObjects.OutBox FindOutBox(FindOutBoxStoredProcedure findOutBoxProc, DataConnector databaseConnector)
    {
      // Local variables, objects, etc.
      ObjectLibrary.BusinessObjects.OutBox outBox = null;

      if ((databaseConnector != null) &&
          (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(findOutBoxProc, databaseConnector);

        if (dataSet != null)
        {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);

          if (dataRow != null)
          {
            outBox = OutBoxReader.Load(dataRow);
          }
        }
      }
      return outBox;
    }

    private void Init()
    {
      DataHelper = new DataHelper();
    }

    public int InsertOutBox(InsertOutBoxStoredProcedure insertOutBoxProc, DataConnector databaseConnector)
    {
      // Stays -1 when the connector check fails, which lets callers tell that no insert was
      // attempted.
      int newOutBoxID = -1;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        newOutBoxID = DataHelper.InsertRecord(insertOutBoxProc, databaseConnector);
      }
      return newOutBoxID;
    }

    public bool UpdateOutBox(UpdateOutBoxStoredProcedure updateOutBoxProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      // Same connector guard as the other methods; false covers both a skipped call and a failed
      // update.
      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        success = DataHelper.UpdateRecord(updateOutBoxProc, databaseConnector);
      }
        
      return success;
    }

    //properties
    // private access to the DataManager
    internal DataManager DataManager
    {
      get
      {
        return dataManager;
      }
      set
      {
        dataManager = value;
      }
    }

    /// <summary>
    /// Replacing this swaps the helper for all later calls on this instance.
    /// </summary>
    internal DataHelper DataHelper
    {
      get
      {
        return dataHelper;
      }
      set
      {
        dataHelper = value;
      }
    }


  }
}
