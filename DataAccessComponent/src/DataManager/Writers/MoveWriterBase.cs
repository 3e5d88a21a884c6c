/*
 * Builds the stored procedure objects for deleting, finding, inserting, updating and fetching
 * moves, filling their Parameters with SqlParameter arrays made from a Move's properties. Delete
 * and find share a one-element key array holding @MoveID. Insert sends twelve column parameters,
 * and update sends the same twelve plus @MoveID last. In both insert and update, MoveTime is typed
 * as smalldatetime and clamped to that type's lowest date. Find, insert and update return null for
 * a null move; delete and fetch-all always return a new procedure.
 */
using System;
using DataAccessComponent.DataManager;
using ObjectLibrary.BusinessObjects;
using System.Data.SqlClient;
using System.Data;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;


namespace DataAccessComponent.DataManager.Writers
{
	///<summary>
	///	This is the data writer that interacts with the data source.
	///</summary>

	public class MoveWriterBase
	{
        #region Static Methods

        /// <summary>
        /// For a null move the array still has length 1, but its only element stays null.
        /// </summary>
        internal static SqlParameter[] CreatePrimaryKeyParameter(Move move) 
		{
			SqlParameter[] primaryKeys = new SqlParameter[1];

			if(move!=null) 
			{
				SqlParameter moveIDParam = new SqlParameter("@MoveID", move.MoveID);
				primaryKeys[0] = moveIDParam;
			}
			return primaryKeys;

		}
		/// <summary>
		/// Move is not checked for null here, so a null move yields a procedure whose parameter
		/// array holds one null element.
		/// </summary>
		public static DeleteMoveStoredProcedure CreateDeleteMoveStoredProcedure(Move move) 
		{

			DeleteMoveStoredProcedure deleteMoveStoredProcedure = new DeleteMoveStoredProcedure();

			deleteMoveStoredProcedure.Parameters = CreatePrimaryKeyParameter(move);

			return deleteMoveStoredProcedure;
		}
		/// <summary>
		/// The procedure is built only when move is not null, so its key array never holds a null
		/// element.
		/// </summary>
		public static FindMoveStoredProcedure CreateFindMoveStoredProcedure(Move move) 
		{

			FindMoveStoredProcedure findMoveStoredProcedure = null;


			if(move!=null) 
			{
				findMoveStoredProcedure = new FindMoveStoredProcedure();
				findMoveStoredProcedure.Parameters = CreatePrimaryKeyParameter(move);
			}

			return findMoveStoredProcedure;
		}

        internal static SqlParameter[] CreateInsertParameters(Move move) 
		{
			SqlParameter[] parameters = new SqlParameter[12];
			SqlParameter param = null;

			if(move!=null) 
			{
				param = new SqlParameter("@ChessMatchID", move.ChessMatchID);
				parameters[0] = param;

				param = new SqlParameter("@EndInCheck", move.EndInCheck);
				parameters[1] = param;

				param = new SqlParameter("@EndInMate", move.EndInMate);
				parameters[2] = param;

				param = new SqlParameter("@EndPieceLocation", move.EndPieceLocation);
				parameters[3] = param;

				// The type is set explicitly as smalldatetime. That type cannot hold dates before
				// 1900-01-01, so earlier values are stored as 1900-01-01; an unset DateTime of
				// 0001-01-01 is one example.
				param = new SqlParameter("@MoveTime", SqlDbType.SmallDateTime);

				// Example: a MoveTime with Year 1899 is sent as 1900-01-01, while 1900-01-01
				// itself and any later date pass unchanged.
				if(move.MoveTime.Year < 1900) 
				{
					param.Value = new DateTime(1900, 1, 1);
				}	
				else 
				{
					param.Value = move.MoveTime;

				}

				parameters[4] = param;

				param = new SqlParameter("@NewPositionID", move.NewPositionID);
				parameters[5] = param;

				param = new SqlParameter("@OldPositionID", move.OldPositionID);
				parameters[6] = param;

				param = new SqlParameter("@Piece", move.Piece);
				parameters[7] = param;

				param = new SqlParameter("@PieceName", move.PieceName);
				parameters[8] = param;

				param = new SqlParameter("@Side", move.Side);
				parameters[9] = param;

				param = new SqlParameter("@StartInCheck", move.StartInCheck);
				parameters[10] = param;

				param = new SqlParameter("@StartPieceLocation", move.StartPieceLocation);
				parameters[11] = param;

				
			}

			return parameters;
		}



		public static InsertMoveStoredProcedure CreateInsertMoveStoredProcedure(Move move) 
		{
			InsertMoveStoredProcedure insertMoveStoredProcedure = null;

			if(move!=null) 
			{
				insertMoveStoredProcedure = new InsertMoveStoredProcedure();
				insertMoveStoredProcedure.Parameters = CreateInsertParameters(move);
			}

			return insertMoveStoredProcedure;
		}

        internal static SqlParameter[] CreateUpdateParameters(Move move) 
		{
			SqlParameter[] parameters = new SqlParameter[13];
			SqlParameter param = null;

			if(move!=null) 
			{

				param = new SqlParameter("@ChessMatchID", move.ChessMatchID);
				parameters[0] = param;

				param = new SqlParameter("@EndInCheck", move.EndInCheck);
				parameters[1] = param;

				param = new SqlParameter("@EndInMate", move.EndInMate);
				parameters[2] = param;

				param = new SqlParameter("@EndPieceLocation", move.EndPieceLocation);
				parameters[3] = param;

				param = new SqlParameter("@MoveTime", SqlDbType.SmallDateTime);

				// Applies the same year-below-1900 clamp as CreateInsertParameters, so the two
				// places must change together.
				if(move.MoveTime.Year < 1900) 
				{
					param.Value = new DateTime(1900, 1, 1);
				}	
				else 
				{
					param.Value = move.MoveTime;

				}

				parameters[4] = param;

				param = new SqlParameter("@NewPositionID", move.NewPositionID);
				parameters[5] = param;

				param = new SqlParameter("@OldPositionID", move.OldPositionID);
				parameters[6] = param;

				param = new SqlParameter("@Piece", move.Piece);
				parameters[7] = param;

				param = new SqlParameter("@PieceName", move.PieceName);
				parameters[8] = param;

				param = new SqlParameter("@Side", move.Side);
				parameters[9] = param;

				param = new SqlParameter("@StartInCheck", move.StartInCheck);
				parameters[10] = param;

				param = new SqlParameter("@StartPieceLocation", move.StartPieceLocation);
				parameters[11] = param;

				param = new SqlParameter("@MoveID", move.MoveID);
				parameters[12] = param;


			}

			return parameters;
		}
		/// <summary>
		/// Returns null for a null move, as the find and insert creators do, so callers must check
		/// the result before executing it.
		/// </summary>
		public static UpdateMoveStoredProcedure CreateUpdateMoveStoredProcedure(Move move) 
		{
			UpdateMoveStoredProcedure updateMoveStoredProcedure = null;

			if(move!=null) 
			{
				updateMoveStoredProcedure = new UpdateMoveStoredProcedure();
				updateMoveStoredProcedure.Parameters = CreateUpdateParameters(move);

			}			

			return updateMoveStoredProcedure;
		}

		/// <summary>
		/// Returns a new procedure and sets no Parameters on it.
		/// </summary>
		public static FetchAllMovesStoredProcedure CreateFetchAllMovesStoredProcedure(Move move) 
		{
			FetchAllMovesStoredProcedure fetchAllMovesStoredProcedure = new FetchAllMovesStoredProcedure();


			return fetchAllMovesStoredProcedure;
		}
		#endregion
	}
}
