/*
 * Translates a RoomTable object into parameter arrays and wraps them in the stored procedure
 * objects that delete, find, insert, update or fetch room table rows. Each public factory calls
 * one internal builder: delete and find use the primary key builder, and insert and update use
 * builders that map properties to named SqlParameters at fixed slots. Insert sends twenty-one
 * fields, and update sends the same fields plus the RoomTableID key last. Find, insert and update
 * return null for a null RoomTable, while delete and fetch-all always return a procedure.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using DataAccessComponent;
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.DataManager;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;

namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// This class Provides Insert, Update, Delete and Data Access methods for RoomTable class
    /// </summary>
    public class RoomTableWriterBase
    {
        internal static SqlParameter[] CreatePrimaryKeyParameter(RoomTable roomTable)
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];

            if (null != roomTable)
            {
                SqlParameter sqlParameter = new SqlParameter("@RoomTableID", roomTable.RoomTableID);

                sqlParameters[0] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Create a delete procedure for deleting a row of RoomTable data
        /// </summary>
        /// <param name="roomTable">RoomTable object containing identity information of a RoomTable</param>
        /// <returns>DeleteRoomTableStoredProcedure object</returns>
        public static DeleteRoomTableStoredProcedure CreateDeleteRoomTableStoredProcedure(RoomTable roomTable)
        {
            // Unlike find, insert and update, delete does not check for null: a null roomTable
            // still yields a procedure whose only parameter slot is null.
            DeleteRoomTableStoredProcedure deleteProcedure = new DeleteRoomTableStoredProcedure();

            deleteProcedure.Parameters = CreatePrimaryKeyParameter(roomTable);

            return deleteProcedure;
        }

        /// <summary>
        /// Creates a Find Procedure for finding a row of RoomTable data.
        /// </summary>
        /// <param name="roomTable">RoomTable object containing identity information of a RoomTable</param>
        /// <returns>FindRoomTableStoredProcedure object</returns>
        public static FindRoomTableStoredProcedure CreateFindRoomTableStoredProcedure(RoomTable roomTable)
        {
            // Null tells the caller that no RoomTable was given; otherwise the procedure carries
            // only the key parameter.
            FindRoomTableStoredProcedure findProcedure = null;
            if (null != roomTable)
            {
                findProcedure = new FindRoomTableStoredProcedure();

                findProcedure.Parameters = CreatePrimaryKeyParameter(roomTable);
            }

            return findProcedure;
        }
        internal static SqlParameter[] CreateInsertParameters(RoomTable roomTable)
        {
            // The array length must equal the number of slots filled below, here 21 for indexes 0
            // to 20. Adding a column means growing the array and giving the new parameter the next
            // free index; otherwise a slot is left null or an index overflows.
            SqlParameter[] sqlParameters = new SqlParameter[21];
            SqlParameter sqlParameter = null;

            // For a null roomTable all 21 slots stay null and the array is still returned.
            if (null != roomTable)
            {
                // Each parameter uses the name-and-value constructor, so its SQL type is inferred
                // from the property's value.
                sqlParameter = new SqlParameter("@Active", roomTable.Active);
                sqlParameters[0] = sqlParameter;

                sqlParameter = new SqlParameter("@AutoGenerate", roomTable.AutoGenerate);
                sqlParameters[1] = sqlParameter;

                sqlParameter = new SqlParameter("@BlackPlayerID", roomTable.BlackPlayerID);
                sqlParameters[2] = sqlParameter;

                sqlParameter = new SqlParameter("@BlackPlayerStart", roomTable.BlackPlayerStart);
                sqlParameters[3] = sqlParameter;

                sqlParameter = new SqlParameter("@CurrentPositionID", roomTable.CurrentPositionID);
                sqlParameters[4] = sqlParameter;

                sqlParameter = new SqlParameter("@EnginesAllowed", roomTable.EnginesAllowed);
                sqlParameters[5] = sqlParameter;

                sqlParameter = new SqlParameter("@HumansAllowed", roomTable.HumansAllowed);
                sqlParameters[6] = sqlParameter;

                sqlParameter = new SqlParameter("@IsCustomTable", roomTable.IsCustomTable);
                sqlParameters[7] = sqlParameter;

                sqlParameter = new SqlParameter("@IsRated", roomTable.IsRated);
                sqlParameters[8] = sqlParameter;

                sqlParameter = new SqlParameter("@MatchInProgress", roomTable.MatchInProgress);
                sqlParameters[9] = sqlParameter;

                sqlParameter = new SqlParameter("@MaxRating", roomTable.MaxRating);
                sqlParameters[10] = sqlParameter;

                sqlParameter = new SqlParameter("@MinRating", roomTable.MinRating);
                sqlParameters[11] = sqlParameter;

                // If Name is null, the parameter's Value is null, which ADO.NET treats as not
                // supplied rather than as SQL NULL.
                sqlParameter = new SqlParameter("@Name", roomTable.Name);
                sqlParameters[12] = sqlParameter;

                sqlParameter = new SqlParameter("@Number", roomTable.Number);
                sqlParameters[13] = sqlParameter;

                sqlParameter = new SqlParameter("@PlayerWaiting", roomTable.PlayerWaiting);
                sqlParameters[14] = sqlParameter;

                // RoomID ties the table to its room; it is the same value RoomTableWriter uses to
                // filter fetches.
                sqlParameter = new SqlParameter("@RoomID", roomTable.RoomID);
                sqlParameters[15] = sqlParameter;

                sqlParameter = new SqlParameter("@SeatOpen", roomTable.SeatOpen);
                sqlParameters[16] = sqlParameter;

                sqlParameter = new SqlParameter("@TimeControlID", roomTable.TimeControlID);
                sqlParameters[17] = sqlParameter;

                sqlParameter = new SqlParameter("@WhiteOnTop", roomTable.WhiteOnTop);
                sqlParameters[18] = sqlParameter;

                sqlParameter = new SqlParameter("@WhitePlayerID", roomTable.WhitePlayerID);
                sqlParameters[19] = sqlParameter;

                sqlParameter = new SqlParameter("@WhitePlayerStart", roomTable.WhitePlayerStart);
                sqlParameters[20] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Creates a Insert Procedure for inserting a row of RoomTable data.
        /// </summary>
        /// <param name="roomTable">RoomTable object containing data to insert</param>
        /// <returns>InsertRoomTableStoredProcedure object</returns>
        public static InsertRoomTableStoredProcedure CreateInsertRoomTableStoredProcedure(RoomTable roomTable)
        {
            InsertRoomTableStoredProcedure insertProcedure = null;
            // Null is returned for a null roomTable, so from this path CreateInsertParameters
            // never builds its all-null array.
            if (null != roomTable)
            {
                insertProcedure = new InsertRoomTableStoredProcedure();
                insertProcedure.Parameters = CreateInsertParameters(roomTable);
            }

            return insertProcedure;
        }
        internal static SqlParameter[] CreateUpdateParameters(RoomTable roomTable)
        {
            // One slot more than the insert array: indexes 0 to 20 repeat the insert fields in the
            // same order, and index 21 carries the key that picks the row to update.
            SqlParameter[] sqlParameters = new SqlParameter[22];
            SqlParameter sqlParameter = null;

            if (null != roomTable)
            {
                // When a field is added, the insert and update builders must change together and
                // give it the same index in both, so the two lists stay aligned.
                sqlParameter = new SqlParameter("@Active", roomTable.Active);
                sqlParameters[0] = sqlParameter;

                sqlParameter = new SqlParameter("@AutoGenerate", roomTable.AutoGenerate);
                sqlParameters[1] = sqlParameter;

                sqlParameter = new SqlParameter("@BlackPlayerID", roomTable.BlackPlayerID);
                sqlParameters[2] = sqlParameter;

                sqlParameter = new SqlParameter("@BlackPlayerStart", roomTable.BlackPlayerStart);
                sqlParameters[3] = sqlParameter;

                sqlParameter = new SqlParameter("@CurrentPositionID", roomTable.CurrentPositionID);
                sqlParameters[4] = sqlParameter;

                sqlParameter = new SqlParameter("@EnginesAllowed", roomTable.EnginesAllowed);
                sqlParameters[5] = sqlParameter;

                sqlParameter = new SqlParameter("@HumansAllowed", roomTable.HumansAllowed);
                sqlParameters[6] = sqlParameter;

                sqlParameter = new SqlParameter("@IsCustomTable", roomTable.IsCustomTable);
                sqlParameters[7] = sqlParameter;

                sqlParameter = new SqlParameter("@IsRated", roomTable.IsRated);
                sqlParameters[8] = sqlParameter;

                sqlParameter = new SqlParameter("@MatchInProgress", roomTable.MatchInProgress);
                sqlParameters[9] = sqlParameter;

                sqlParameter = new SqlParameter("@MaxRating", roomTable.MaxRating);
                sqlParameters[10] = sqlParameter;

                sqlParameter = new SqlParameter("@MinRating", roomTable.MinRating);
                sqlParameters[11] = sqlParameter;

                sqlParameter = new SqlParameter("@Name", roomTable.Name);
                sqlParameters[12] = sqlParameter;

                sqlParameter = new SqlParameter("@Number", roomTable.Number);
                sqlParameters[13] = sqlParameter;

                sqlParameter = new SqlParameter("@PlayerWaiting", roomTable.PlayerWaiting);
                sqlParameters[14] = sqlParameter;

                sqlParameter = new SqlParameter("@RoomID", roomTable.RoomID);
                sqlParameters[15] = sqlParameter;

                sqlParameter = new SqlParameter("@SeatOpen", roomTable.SeatOpen);
                sqlParameters[16] = sqlParameter;

                sqlParameter = new SqlParameter("@TimeControlID", roomTable.TimeControlID);
                sqlParameters[17] = sqlParameter;

                sqlParameter = new SqlParameter("@WhiteOnTop", roomTable.WhiteOnTop);
                sqlParameters[18] = sqlParameter;

                sqlParameter = new SqlParameter("@WhitePlayerID", roomTable.WhitePlayerID);
                sqlParameters[19] = sqlParameter;

                sqlParameter = new SqlParameter("@WhitePlayerStart", roomTable.WhitePlayerStart);
                sqlParameters[20] = sqlParameter;

                // The key goes last. With RoomTableID 0 the update targets a row whose key is 0,
                // since nothing here checks the value.
                sqlParameter = new SqlParameter("@RoomTableID", roomTable.RoomTableID);
                sqlParameters[21] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Creates a Update Procedure for updating a row of RoomTable data.
        /// </summary>
        /// <param name="roomTable">RoomTable object containing data to update</param>
        /// <returns>UpdateRoomTableStoredProcedure object</returns>

        public static UpdateRoomTableStoredProcedure CreateUpdateRoomTableStoredProcedure(RoomTable roomTable)
        {
            // Null for a null roomTable, as with find and insert.
            UpdateRoomTableStoredProcedure updateProcedure = null;
            if (null != roomTable)
            {
                updateProcedure = new UpdateRoomTableStoredProcedure();
                updateProcedure.Parameters = CreateUpdateParameters(roomTable);
            }

            return updateProcedure;
        }

        /// <summary>
        /// Create a Procedure for fetching the all rows of RoomTable data
        /// </summary>
        /// <param name="roomTable">RoomTable object</param>
        /// <returns>FetchAllRoomTablesStoredProcedure object</returns>
        public static FetchAllRoomTablesStoredProcedure CreateFetchAllRoomTablesStoredProcedure(
            RoomTable roomTable)
        {
            // The roomTable argument is ignored: the procedure is created with no parameters and
            // an unchanged name, so it fetches with the default procedure, while RoomTableWriter
            // supplies the room-filtered version.
            FetchAllRoomTablesStoredProcedure fetchProcedure = new
                FetchAllRoomTablesStoredProcedure();

            return fetchProcedure;
        }
    }
}
