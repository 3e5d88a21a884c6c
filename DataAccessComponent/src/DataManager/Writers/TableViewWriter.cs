/*
 * Prepares find and fetch-all stored procedure objects for TableView lookups, choosing the
 * procedure name and its single SQL parameter from the fields set on a TableView.
 */
using System;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;

namespace DataAccessComponent.DataManager.Writers
{
  public class TableViewWriter : TableViewWriterBase
  {

    public static FindTableViewStoredProcedure CreateFindTableViewStoredProcedure (TableView tableView)
    {
      FindTableViewStoredProcedure findTableViewProc = new FindTableViewStoredProcedure();

      if (tableView != null)
      {
        // A positive RoomTableID wins. A view with RoomTableID 5 and a TableName set searches by
        // ID under the procedure's default name. The name lookup is used only when the ID is 0 or
        // less, and a null view, or one with neither value, comes back with the constructor
        // defaults only.
        if (tableView.RoomTableID > 0)
        {
          findTableViewProc.Parameters = SqlParameterHelper.CreateSqlParameters("@RoomTableID", tableView.RoomTableID);
        }
        else if (!String.IsNullOrEmpty(tableView.TableName))
        {
          findTableViewProc.ProcedureName = "TableView_FindByTableName";

          findTableViewProc.Parameters = SqlParameterHelper.CreateSqlParameters("@TableName", tableView.TableName);
        }
      }      
      return findTableViewProc;
    }

    public static FetchAllTableViewsStoredProcedure CreateFetchAllTableViewsStoredProcedure (TableView tableView)
    {
      FetchAllTableViewsStoredProcedure fetchAllTableViewsProc = new FetchAllTableViewsStoredProcedure();

      // Without a positive RoomID the procedure keeps its constructor defaults. Otherwise
      // OpenTablesOnly picks which per-room procedure runs, and both take @RoomID.
      if ((tableView != null) && (tableView.RoomID > 0))
      {
        if (tableView.OpenTablesOnly)
        {
          fetchAllTableViewsProc.ProcedureName = "TableView_FetchAllOpenTablesForRoom";
        }
        else
        {
          fetchAllTableViewsProc.ProcedureName = "TableView_FetchAllTablesForRoom";
        }
        fetchAllTableViewsProc.Parameters = SqlParameterHelper.CreateSqlParameters("@RoomID", tableView.RoomID);
      }
      return fetchAllTableViewsProc;
    }
  }
}
