/*
 * Runs chess match stored procedures against an open database connection and turns their results
 * into ChessMatch business objects. Every public method first checks that the connector is
 * non-null and connected, then hands the procedure object to the DataHelper created in the
 * constructor. Delete, insert and update pass the helper's result straight back. The two read
 * methods load a DataSet and give its first table or first row to ChessMatchReader. When the
 * connector check fails, callers get false, -1 or null rather than an exception.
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
  public class ChessMatchManager
  {
    /// <summary>
    /// Set by the constructor; the database methods in this class do not read it.
    /// </summary>
    private DataManager dataManager;
    /// <summary>
    /// Executes every procedure in this class; Init creates it during construction.
    /// </summary>
    private DataHelper dataHelper;
       /// <summary>
    /// A constructor that requires a DataManager argument for data manager's sister class(es)
       /// </summary>
    /// <param name="dataManagerArg">private access to the ChessMatchManager member of parent named DataManager</param>
    public ChessMatchManager(DataManager dataManagerArg)
    {
      DataManager = dataManagerArg;

      // Init must run before any database method is called, because each of them dereferences
      // DataHelper without a null check.
      Init();
    }

    // Database methods
    // Stored procedures
    public bool DeleteChessMatch(DeleteChessMatchStoredProcedure deleteChessMatchProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      // A null or disconnected connector skips the call, so the method returns false without
      // touching the database.
      if ((databaseConnector != null) && (databaseConnector .Connected == true))
      {
        success = DataHelper.DeleteRecord(deleteChessMatchProc, databaseConnector);
      }

      return success;
    }

    /// <summary>
    /// Returns null rather than an empty collection when the connector is unusable, the DataSet is
    /// null or no first table comes back; otherwise each row of the first table becomes one
    /// ChessMatch.
    /// </summary>
    public ObjectLibrary.BusinessObjects.ChessMatchCollection FetchAllChessMatchs(FetchAllChessMatchsStoredProcedure fetchAllChessMatchsProc, DataConnector databaseConnector)
    {
      ObjectLibrary.BusinessObjects.ChessMatchCollection chessMatchCollection = null;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(fetchAllChessMatchsProc, databaseConnector);

        if (dataSet != null)
        {
          DataTable chessMatchTable = DataHelper.ReturnFirstTable(dataSet);

          if (chessMatchTable != null)
          {
            chessMatchCollection = ChessMatchReader.LoadCollection(chessMatchTable);
          }
        }
      }
      return chessMatchCollection;
    }

    /// <summary>
    /// Reads only the first row of the result, and any further rows are ignored; null means no row
    /// was found or the connector was unusable.
    /// </summary>
    public ObjectLibrary.BusinessObjects.ChessMatch FindChessMatch(FindChessMatchStoredProcedure findChessMatchProc, DataConnector databaseConnector)
    {
      // Local variables, objects, etc.
      ObjectLibrary.BusinessObjects.ChessMatch chessMatch = null;

      if ((databaseConnector != null) &&
          (databaseConnector.Connected == true))
      {
        DataSet dataSet = DataHelper.LoadDataSet(findChessMatchProc, databaseConnector);

        if (dataSet != null)
        {
          DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);

          if (dataRow != null)
          {
            chessMatch = ChessMatchReader.Load(dataRow);
          }
        }
      }
      return chessMatch;
    }

    private void Init()
    {
      DataHelper = new DataHelper();
    }

    public int InsertChessMatch(InsertChessMatchStoredProcedure insertChessMatchProc, DataConnector databaseConnector)
    {
      // -1 signals that no insert was attempted; otherwise the value is whatever
      // DataHelper.InsertRecord returns.
      int newChessMatchID = -1;

      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        newChessMatchID = DataHelper.InsertRecord(insertChessMatchProc, databaseConnector);
      }
      return newChessMatchID;
    }

    public bool UpdateChessMatch(UpdateChessMatchStoredProcedure updateChessMatchProc, DataConnector databaseConnector)
    {
      bool success = false;
      
      if ((databaseConnector != null) && (databaseConnector.Connected == true))
      {
        success = DataHelper.UpdateRecord(updateChessMatchProc, databaseConnector);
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
    /// Assigning this after construction replaces the helper used by every database method here.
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
