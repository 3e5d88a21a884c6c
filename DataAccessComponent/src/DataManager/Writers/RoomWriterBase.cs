/*
 * Converts a Room into the stored procedure objects for deleting, finding, inserting, updating and
 * fetching rooms, with SqlParameter arrays built from the room's fields. Delete and find share a
 * single @RoomID parameter. Insert sends eight value parameters, and update sends those same eight
 * plus @RoomID at the end. Find, insert and update give null for a null room, while delete and
 * fetch-all always give a procedure. Parameter arrays are sized before checking for null, so a
 * null room yields an array of the right length holding only nulls.
 */
#region Using Directives

using System.Data.SqlClient;
using DataAccessComponent.StoredProcedureManager;
using ObjectLibrary.BusinessObjects;

#endregion

namespace DataAccessComponent.DataManager.Writers
{
	public class RoomWriterBase
	{

		#region Methods

        #region CreatePrimaryKeyParameter

        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Room room)
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];

            if (room != null)
            {
                SqlParameter roomID = new SqlParameter("@RoomID", room.RoomID);
                sqlParameters[0] = roomID;
            }
            return sqlParameters;
        }

        #endregion CreatePrimaryKeyParameter

        #region CreateDeleteRoomStoredProcedure

        /// <summary>
        /// The procedure is built before any null check, so even a null room returns a delete
        /// procedure whose one parameter slot is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteRoomStoredProcedure CreateDeleteRoomStoredProcedure(ObjectLibrary.BusinessObjects.Room room)
		{
			DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteRoomStoredProcedure deleteProcedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteRoomStoredProcedure();

            deleteProcedure.Parameters = RoomWriterBase.CreatePrimaryKeyParameter(room);

			return deleteProcedure;
		}
		#endregion CreateDeleteRoomStoredProcedure

		#region CreateFindRoomStoredProcedure

		/// <summary>
		/// Returns null when there is no room to take a key from, instead of a procedure with no
		/// parameters.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindRoomStoredProcedure CreateFindRoomStoredProcedure(ObjectLibrary.BusinessObjects.Room room)
		{
			DataAccessComponent.StoredProcedureManager.FetchProcedures.FindRoomStoredProcedure findRoomStoredProcedure = null;
			
			if (room != null)
			{
				findRoomStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindRoomStoredProcedure();
                findRoomStoredProcedure.Parameters = RoomWriterBase.CreatePrimaryKeyParameter(room);
			}
			return findRoomStoredProcedure;
		}

		#endregion CreateFindRoomStoredProcedure

        #region CreateInsertParameters

        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Room room)
		{
			SqlParameter[] sqlParameters = new SqlParameter[8];
			SqlParameter sqlParameter = null;
			if (room != null)
			{
				sqlParameter = new SqlParameter("@Active", room.Active);
				sqlParameters[0] = sqlParameter;

				sqlParameter = new SqlParameter("@ClubID", room.ClubID);
				sqlParameters[1] = sqlParameter;

				sqlParameter = new SqlParameter("@EnginesAllowed", room.EnginesAllowed);
				sqlParameters[2] = sqlParameter;

				sqlParameter = new SqlParameter("@HumansAllowed", room.HumansAllowed);
				sqlParameters[3] = sqlParameter;

				sqlParameter = new SqlParameter("@IsPrivate", room.IsPrivate);
				sqlParameters[4] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxRating", room.MaxRating);
				sqlParameters[5] = sqlParameter;

				sqlParameter = new SqlParameter("@MinRating", room.MinRating);
				sqlParameters[6] = sqlParameter;

				sqlParameter = new SqlParameter("@RoomName", room.RoomName);
				sqlParameters[7] = sqlParameter;
			}
			return sqlParameters;
		}

		#endregion CreateInsertParameters

        #region CreateInsertRoomStoredProcedure

        /// <summary>
        /// A null room gives a null procedure. Otherwise the procedure carries the eight value
        /// parameters from CreateInsertParameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertRoomStoredProcedure CreateInsertRoomStoredProcedure(ObjectLibrary.BusinessObjects.Room room)
		{
			DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertRoomStoredProcedure insertProcedure = null;
			
			if (room != null)
			{
				insertProcedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertRoomStoredProcedure();
				
				insertProcedure.Parameters = RoomWriterBase.CreateInsertParameters(room);
			}
			return insertProcedure;
		}

		#endregion CreateInsertRoomStoredProcedure
				
        #region CreateUpdateParameters

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Room room)
		{
			SqlParameter[] sqlParameters = new SqlParameter[9];
			SqlParameter sqlParameter = null;
			if (room != null)
			{
				sqlParameter = new SqlParameter("@Active", room.Active);
				sqlParameters[0] = sqlParameter;

				sqlParameter = new SqlParameter("@ClubID", room.ClubID);
				sqlParameters[1] = sqlParameter;

				sqlParameter = new SqlParameter("@EnginesAllowed", room.EnginesAllowed);
				sqlParameters[2] = sqlParameter;

				sqlParameter = new SqlParameter("@HumansAllowed", room.HumansAllowed);
				sqlParameters[3] = sqlParameter;

				sqlParameter = new SqlParameter("@IsPrivate", room.IsPrivate);
				sqlParameters[4] = sqlParameter;

				sqlParameter = new SqlParameter("@MaxRating", room.MaxRating);
				sqlParameters[5] = sqlParameter;

				sqlParameter = new SqlParameter("@MinRating", room.MinRating);
				sqlParameters[6] = sqlParameter;

				sqlParameter = new SqlParameter("@RoomName", room.RoomName);
				sqlParameters[7] = sqlParameter;

				sqlParameter = new SqlParameter("@RoomID", room.RoomID);
				sqlParameters[8] = sqlParameter;

			}
			return sqlParameters;
		}

		#endregion CreateUpdateParameters

        #region CreateUpdateRoomStoredProcedure

        /// <summary>
        /// Returns null for a null room; otherwise it attaches the nine parameters from
        /// CreateUpdateParameters.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateRoomStoredProcedure CreateUpdateRoomStoredProcedure(ObjectLibrary.BusinessObjects.Room room)
		{
			DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateRoomStoredProcedure updateProcedure = null;
			
			if (room != null)
			{
				updateProcedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateRoomStoredProcedure();
				
				updateProcedure.Parameters = RoomWriterBase.CreateUpdateParameters(room);
			}
			return updateProcedure;
		}

		#endregion CreateUpdateRoomStoredProcedure
		
		#region CreateFetchAllRoomsStoredProcedure

		/// <summary>
		/// Always creates a new procedure, even for a null room, and assigns it no parameters here.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllRoomsStoredProcedure CreateFetchAllRoomsStoredProcedure(ObjectLibrary.BusinessObjects.Room room)
		{
			DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllRoomsStoredProcedure fetchAllRoomsStoredProcedure = null;
			
			//Create Procedure
			fetchAllRoomsStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllRoomsStoredProcedure();

			return fetchAllRoomsStoredProcedure;
		}

		#endregion CreateFetchAllRoomsStoredProcedure
		
		#endregion //Methods
	}
}
