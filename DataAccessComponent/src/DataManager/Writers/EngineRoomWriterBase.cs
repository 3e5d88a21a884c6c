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
    /// This class Provides Insert, Update, Delete and Data Access methods for EngineRoom class
    /// </summary>
    public class EngineRoomWriterBase
    {
        /// <summary>
        /// Builds the one-element key array used by the delete and find procedures. A null
        /// engineRoom leaves its single slot null.
        /// </summary>
        internal static SqlParameter[] CreatePrimaryKeyParameter(EngineRoom engineRoom)
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];

            if (null != engineRoom)
            {
                SqlParameter sqlParameter = new SqlParameter("@EngineRoomID", engineRoom.EngineRoomID);

                sqlParameters[0] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Create a delete procedure for deleting a row of EngineRoom data
        /// </summary>
        /// <param name="engineRoom">EngineRoom object containing identity information of a EngineRoom</param>
        /// <returns>DeleteEngineRoomStoredProcedure object</returns>
        public static DeleteEngineRoomStoredProcedure CreateDeleteEngineRoomStoredProcedure(EngineRoom engineRoom)
        {
            // The procedure is created even when engineRoom is null. Its Parameters then holds one
            // null entry.
            DeleteEngineRoomStoredProcedure deleteProcedure = new DeleteEngineRoomStoredProcedure();

            deleteProcedure.Parameters = CreatePrimaryKeyParameter(engineRoom);

            return deleteProcedure;
        }

        /// <summary>
        /// Creates a Find Procedure for finding a row of EngineRoom data.
        /// </summary>
        /// <param name="engineRoom">EngineRoom object containing identity information of a EngineRoom</param>
        /// <returns>FindEngineRoomStoredProcedure object</returns>
        public static FindEngineRoomStoredProcedure CreateFindEngineRoomStoredProcedure(EngineRoom engineRoom)
        {
            // Null in gives null out, so check the result before executing it.
            FindEngineRoomStoredProcedure findProcedure = null;
            if (null != engineRoom)
            {
                findProcedure = new FindEngineRoomStoredProcedure();

                findProcedure.Parameters = CreatePrimaryKeyParameter(engineRoom);
            }

            return findProcedure;
        }
        /// <summary>
        /// Insert takes only EngineID and RoomID; EngineRoomID is omitted because it is the key.
        /// </summary>
        internal static SqlParameter[] CreateInsertParameters(EngineRoom engineRoom)
        {
            SqlParameter[] sqlParameters = new SqlParameter[2];
            SqlParameter sqlParameter = null;

            if (null != engineRoom)
            {
                sqlParameter = new SqlParameter("@EngineID", engineRoom.EngineID);
                sqlParameters[0] = sqlParameter;

                sqlParameter = new SqlParameter("@RoomID", engineRoom.RoomID);
                sqlParameters[1] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Creates a Insert Procedure for inserting a row of EngineRoom data.
        /// </summary>
        /// <param name="engineRoom">EngineRoom object containing data to insert</param>
        /// <returns>InsertEngineRoomStoredProcedure object</returns>
        public static InsertEngineRoomStoredProcedure CreateInsertEngineRoomStoredProcedure(EngineRoom engineRoom)
        {
            InsertEngineRoomStoredProcedure insertProcedure = null;
            if (null != engineRoom)
            {
                insertProcedure = new InsertEngineRoomStoredProcedure();
                insertProcedure.Parameters = CreateInsertParameters(engineRoom);
            }

            return insertProcedure;
        }
        internal static SqlParameter[] CreateUpdateParameters(EngineRoom engineRoom)
        {
            SqlParameter[] sqlParameters = new SqlParameter[3];
            SqlParameter sqlParameter = null;

            if (null != engineRoom)
            {
                sqlParameter = new SqlParameter("@EngineID", engineRoom.EngineID);
                sqlParameters[0] = sqlParameter;

                sqlParameter = new SqlParameter("@RoomID", engineRoom.RoomID);
                sqlParameters[1] = sqlParameter;

                sqlParameter = new SqlParameter("@EngineRoomID", engineRoom.EngineRoomID);
                sqlParameters[2] = sqlParameter;
            }

            return sqlParameters;
        }

        /// <summary>
        /// Creates a Update Procedure for updating a row of EngineRoom data.
        /// </summary>
        /// <param name="engineRoom">EngineRoom object containing data to update</param>
        /// <returns>UpdateEngineRoomStoredProcedure object</returns>

        public static UpdateEngineRoomStoredProcedure CreateUpdateEngineRoomStoredProcedure(EngineRoom engineRoom)
        {
            UpdateEngineRoomStoredProcedure updateProcedure = null;
            if (null != engineRoom)
            {
                updateProcedure = new UpdateEngineRoomStoredProcedure();
                updateProcedure.Parameters = CreateUpdateParameters(engineRoom);
            }

            return updateProcedure;
        }

        /// <summary>
        /// Create a Procedure for fetching the all rows of EngineRoom data
        /// </summary>
        /// <param name="engineRoom">EngineRoom object</param>
        /// <returns>FetchAllEngineRoomsStoredProcedure object</returns>
        public static FetchAllEngineRoomsStoredProcedure CreateFetchAllEngineRoomsStoredProcedure(
            EngineRoom engineRoom)
        {
            // The engineRoom argument is not used, so every call returns the same unparameterised
            // procedure.
            FetchAllEngineRoomsStoredProcedure fetchProcedure = new
                FetchAllEngineRoomsStoredProcedure();

            return fetchProcedure;
        }
    }
}
