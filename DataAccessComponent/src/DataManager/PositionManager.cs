/*
 * Executes Position stored procedures on an open connection and converts the rows that come back
 * into Position objects. Construction stores the parent DataManager and creates a DataHelper
 * through Init. Every database method guards on a non-null, connected connector before delegating
 * to that helper. The fetch and find paths read the first table or the first row of the returned
 * DataSet through PositionReader. Write operations return DataHelper's bool or int directly, and
 * an unusable connector yields false, -1 or null.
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
  public class PositionManager
  {
    /// <summary>
    /// Stored but not read by any of the database methods in this class.
    /// </summary>
    private DataManager dataManager;
    private DataHelper dataHelper;
       /// <summary>
    /// A constructor that requires a DataManager argument for data manager's sister class(es)
       /// </summary>
    /// <param name="dataManagerArg">private access to the PositionManager member of parent named DataManager</param>
    public PositionManager(DataManager dataManagerArg)
    {
      // The assignment and Init together leave the object ready to use; calling a database method
      // with a null DataHelper would throw.
      DataManager = dataManagerArg;

      Init();
    }

    // Database methods
    // Stored procedures
    public bool DeletePosition(DeletePositionStoredProcedure deletePositionProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      // A disconnected or null connector short-circuits to false before DataHelper is reached.
      if ((databaseConnector != null) && (databaseConnector .Connected == true))
      {
        success = DataHelper.DeleteRecord(deletePositionProc, databaseConnector);
      }

      return success;
    }

    /// <summary>
    /// The null checks run in order: connector, DataSet, first table. Failing any one of them
    /// returns null instead of a collection.
    /// </summary>
    public ObjectLibrary.BusinessObjects.PositionCollection FetchAllPositions(FetchAllPositionsStoredProcedure fetchAllPositionsProc, DataConnector databaseConnector)
    {
      ObjectLibrary.BusinessObjects.PositionCollection positionCollection = null;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllPositionsProc, databaseConnector);

        if (dataSet != null)
        {
          DataTable positionTable = DataHelper.ReturnFirstTable(dataSet);

          if (positionTable != null)
          {
            positionCollection = PositionReader.LoadCollection(positionTable);
          }
        }
      }
      return positionCollection;
    }

    /// <summary>
    /// Only the first row of the result set becomes a Position; null means no row or no usable
    /// connection.
    /// </summary>
    public ObjectLibrary.BusinessObjects.Position FindPosition(FindPositionStoredProcedure findPositionProc, DataConnector databaseConnector)
    {
      // Local variables, objects, etc.
      ObjectLibrary.BusinessObjects.Position position = null;

      if ((databaseConnector != null) &&
          (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(findPositionProc, databaseConnector);

        if (dataSet != null)
        {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);

          if (dataRow != null)
          {
            position = PositionReader.Load(dataRow);
          }
        }
      }
      return position;
    }

    private void Init()
    {
      DataHelper = new DataHelper();
    }

    public int InsertPosition(InsertPositionStoredProcedure insertPositionProc, DataConnector databaseConnector)
    {
      // -1 is returned untouched when the connector is unusable; otherwise InsertRecord supplies
      // the value.
      int newPositionID = -1;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        newPositionID = DataHelper.InsertRecord(insertPositionProc, databaseConnector);
      }
      return newPositionID;
    }

    public bool UpdatePosition(UpdatePositionStoredProcedure updatePositionProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        success = DataHelper.UpdateRecord(updatePositionProc, databaseConnector);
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
    /// Setting this replaces the helper for every later database call on this instance.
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
