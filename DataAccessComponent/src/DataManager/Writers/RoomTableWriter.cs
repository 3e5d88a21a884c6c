/*
 * Builds the fetch procedure for room tables, narrowing it to a single room when a positive RoomID
 * is given.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using DataAccessComponent;
using DataAccessComponent.DataManager;
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;

namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// This class Provides Insert, Update, Delete and Data Access methods for 
    /// the RoomTable class
    /// </summary>
    public class RoomTableWriter : RoomTableWriterBase
    {
        public static FetchAllRoomTablesStoredProcedure CreateFetchAllRoomTablesStoredProcedure(RoomTable roomTable)
        {
            FetchAllRoomTablesStoredProcedure fetchProcedure = new FetchAllRoomTablesStoredProcedure();

            // RoomID 5 selects RoomTable_FetchAllForRoom with @RoomID = 5, while a null table or a
            // RoomID of 0 or less keeps the unfiltered default. This static method hides the base
            // one, so calls through RoomTableWriterBase get no filter.
            if (null != roomTable && 0 < roomTable.RoomID)
            {
                fetchProcedure.ProcedureName = "RoomTable_FetchAllForRoom";
                fetchProcedure.Parameters = SqlParameterHelper.CreateSqlParameters("@RoomID", roomTable.RoomID);
            }

            return fetchProcedure;
        }
    }
}
