/*
 * Builds the stored-procedure objects used to find, insert, update, delete and list stored chess
 * positions, each filled from a Position. Key operations use CreatePrimaryKeyParameter, which
 * sends only @PositionID. Insert and update send the full position: piece fields for both sides,
 * minutes and seconds clocks, check, mate, resignation, time-out and win values, and the match and
 * move the position belongs to. Parameter names run alphabetically, and the update list is the
 * insert list with the key appended. The builders keep no state, so calls may come in any order.
 */
using System.Data.SqlClient;


using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;

using ObjectLibrary.Enumerations;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Writers
{
	/// <summary>
	/// The base position insert and update class implements all of the functionality
	/// required to create stored procedures that may be passed off to the
	/// StoredProceduerManager.
	/// 
	/// All insert and update operations for the position business object are defined here.
	/// 
	/// Since this class is the base class, it is useful and required to make any necessary
	/// changes to the position stored procedures here.
	/// </summary>
	public class PositionWriterBase
	{
		#region Private Functions

		// DO NOT DELETE
		internal static SqlParameter[] CreatePrimaryKeyParameter(Position position)
		{
			// One slot for @PositionID. A null position leaves it null, yet the one-element array
			// is still returned.
			SqlParameter[] parameters = new SqlParameter[1];

			if (position != null)
			{
				SqlParameter sqlParam = new SqlParameter("@PositionID", position.PositionID);
				parameters[0] = sqlParam;
			}

			return parameters;
		}

		#endregion

		#region Delete Position Stored Procedure

		// DO NOT DELETE
		public static DeletePositionStoredProcedure CreateDeletePositionStoredProcedure(Position position)
		{
			DeletePositionStoredProcedure deleteStoredProcedure = new DeletePositionStoredProcedure();

			// This factory has no null check, whereas the find, insert and update factories return
			// null. A null position still produces a procedure whose only parameter slot is null.
			deleteStoredProcedure.Parameters = CreatePrimaryKeyParameter(position);			

			return deleteStoredProcedure;
		}

		#endregion

		#region Find Position Stored Procedure

		// DO NOT DELETE
		public static FindPositionStoredProcedure CreateFindPositionStoredProcedure(Position position)
		{
			// Stays null for a null position, so callers receive no procedure rather than one
			// without a key.
			FindPositionStoredProcedure findStoredProcedure = null;

			if (position != null)
			{
				findStoredProcedure = new FindPositionStoredProcedure();

				findStoredProcedure.Parameters = CreatePrimaryKeyParameter(position);
			}

			return findStoredProcedure;
		}

		#endregion	

		#region Insert Position Stored Procedure

		// DO NOT DELETE
		internal static SqlParameter[] CreateInsertParameters(Position position)
		{
			// Fifty-one slots, one per non-key field; @PositionID is not sent. Indices 0 to 22
			// hold the 23 Black fields, and 23 to 26 hold ChessMatchID, MoveID, MoveNumber and
			// SideToMove. Indices 27 to 50 hold the 24 White fields. A null position returns all
			// 51 slots null.
			SqlParameter[] parameters = new SqlParameter[51];
			SqlParameter sqlParam = null;

			if (position != null)
			{
				// Each SqlParameter below takes its SQL type from the runtime type of the property
				// value, since none sets a type explicitly.
				sqlParam = new SqlParameter("@BlackCheck", position.BlackCheck);
				parameters[0] = sqlParam;

				// Piece fields start here. Each side has sixteen, at indices 1 to 8 and 11 to 18
				// for Black, named by wing and piece. A Pawn suffix names the pawn on that piece's
				// file, so BlackKingsBishopPawn is the king's bishop pawn.
				sqlParam = new SqlParameter("@BlackKing", position.BlackKing);
				parameters[1] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsBishop", position.BlackKingsBishop);
				parameters[2] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsBishopPawn", position.BlackKingsBishopPawn);
				parameters[3] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsKnight", position.BlackKingsKnight);
				parameters[4] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsKnightPawn", position.BlackKingsKnightPawn);
				parameters[5] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsPawn", position.BlackKingsPawn);
				parameters[6] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsRook", position.BlackKingsRook);
				parameters[7] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsRookPawn", position.BlackKingsRookPawn);
				parameters[8] = sqlParam;

				// Status and clock values fall among the piece fields only because of alphabetical
				// order. Black has Mate at 9 and Minutes at 10, then Resigned at 19, Seconds at
				// 20, TimeExpired at 21 and Wins at 22.
				sqlParam = new SqlParameter("@BlackMate", position.BlackMate);
				parameters[9] = sqlParam;

				// Clock time goes out as separate minutes and seconds values; nothing here
				// combines or range-checks them.
				sqlParam = new SqlParameter("@BlackMinutes", position.BlackMinutes);
				parameters[10] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueen", position.BlackQueen);
				parameters[11] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensBishop", position.BlackQueensBishop);
				parameters[12] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensBishopPawn", position.BlackQueensBishopPawn);
				parameters[13] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensKnight", position.BlackQueensKnight);
				parameters[14] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensKnightPawn", position.BlackQueensKnightPawn);
				parameters[15] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensPawn", position.BlackQueensPawn);
				parameters[16] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensRook", position.BlackQueensRook);
				parameters[17] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensRookPawn", position.BlackQueensRookPawn);
				parameters[18] = sqlParam;

				sqlParam = new SqlParameter("@BlackResigned", position.BlackResigned);
				parameters[19] = sqlParam;

				sqlParam = new SqlParameter("@BlackSeconds", position.BlackSeconds);
				parameters[20] = sqlParam;

				sqlParam = new SqlParameter("@BlackTimeExpired", position.BlackTimeExpired);
				parameters[21] = sqlParam;

				sqlParam = new SqlParameter("@BlackWins", position.BlackWins);
				parameters[22] = sqlParam;

				// Indices 23 to 26 hold the fields that belong to neither side. Alphabetical order
				// places them between the Black and White groups.
				sqlParam = new SqlParameter("@ChessMatchID", position.ChessMatchID);
				parameters[23] = sqlParam;

				sqlParam = new SqlParameter("@MoveID", position.MoveID);
				parameters[24] = sqlParam;

				sqlParam = new SqlParameter("@MoveNumber", position.MoveNumber);
				parameters[25] = sqlParam;

				// SideToMove is passed as its raw property value, like every other field, with no
				// conversion here.
				sqlParam = new SqlParameter("@SideToMove", position.SideToMove);
				parameters[26] = sqlParam;

				// The White group mirrors the Black one, shifted by 27: BlackCheck 0 becomes
				// WhiteCheck 27 and BlackMinutes 10 becomes WhiteMinutes 37. From WhiteQueen on,
				// the shift is 28, so BlackQueen 11 pairs with WhiteQueen 39.
				sqlParam = new SqlParameter("@WhiteCheck", position.WhiteCheck);
				parameters[27] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKing", position.WhiteKing);
				parameters[28] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsBishop", position.WhiteKingsBishop);
				parameters[29] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsBishopPawn", position.WhiteKingsBishopPawn);
				parameters[30] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsKnight", position.WhiteKingsKnight);
				parameters[31] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsKnightPawn", position.WhiteKingsKnightPawn);
				parameters[32] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsPawn", position.WhiteKingsPawn);
				parameters[33] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsRook", position.WhiteKingsRook);
				parameters[34] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsRookPawn", position.WhiteKingsRookPawn);
				parameters[35] = sqlParam;

				sqlParam = new SqlParameter("@WhiteMate", position.WhiteMate);
				parameters[36] = sqlParam;

				sqlParam = new SqlParameter("@WhiteMinutes", position.WhiteMinutes);
				parameters[37] = sqlParam;

				// WhiteOnTop at 38 is the only field without a Black partner, which is why White
				// has 24 fields to Black's 23.
				sqlParam = new SqlParameter("@WhiteOnTop", position.WhiteOnTop);
				parameters[38] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueen", position.WhiteQueen);
				parameters[39] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensBishop", position.WhiteQueensBishop);
				parameters[40] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensBishopPawn", position.WhiteQueensBishopPawn);
				parameters[41] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensKnight", position.WhiteQueensKnight);
				parameters[42] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensKnightPawn", position.WhiteQueensKnightPawn);
				parameters[43] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensPawn", position.WhiteQueensPawn);
				parameters[44] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensRook", position.WhiteQueensRook);
				parameters[45] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensRookPawn", position.WhiteQueensRookPawn);
				parameters[46] = sqlParam;

				sqlParam = new SqlParameter("@WhiteResigned", position.WhiteResigned);
				parameters[47] = sqlParam;

				sqlParam = new SqlParameter("@WhiteSeconds", position.WhiteSeconds);
				parameters[48] = sqlParam;

				sqlParam = new SqlParameter("@WhiteTimeExpired", position.WhiteTimeExpired);
				parameters[49] = sqlParam;

				sqlParam = new SqlParameter("@WhiteWins", position.WhiteWins);
				// Index 50 is the last of the 51 slots. A field added anywhere in this list shifts
				// every later index and needs the array size raised.
				parameters[50] = sqlParam;			

			}

			// The array goes back to CreateInsertPositionStoredProcedure, which assigns it to the
			// procedure's Parameters.
			return parameters;
		}

		// DO NOT DELETE
		public static InsertPositionStoredProcedure CreateInsertPositionStoredProcedure(Position position)
		{
			// Stays null for a null position, so this factory never hands out an insert with an
			// all-null parameter array.
			InsertPositionStoredProcedure insertStoredProcedure = null;
		
			if (position != null)
			{
				insertStoredProcedure = new InsertPositionStoredProcedure();

				// The insert list omits @PositionID; only the update builder adds it to the full
				// field list.
				insertStoredProcedure.Parameters = CreateInsertParameters(position);
			}

			return insertStoredProcedure;
		}

		#endregion

		#region Update Position Stored Procedure	
		
		// DO NOT DELETE
		internal static SqlParameter[] CreateUpdateParameters(Position position)
		{
			// Fifty-two slots: indices 0 to 50 match CreateInsertParameters name for name and
			// index for index, and @PositionID sits at 51. Keep the two builders in step when
			// adding or renaming a field, or the insert and update procedures will receive
			// different columns.
			SqlParameter[] parameters = new SqlParameter[52];
			SqlParameter sqlParam = null;

			if (position != null)
			{
				// As in the insert builder, every parameter type is inferred from its value.
				sqlParam = new SqlParameter("@BlackCheck", position.BlackCheck);
				parameters[0] = sqlParam;

				sqlParam = new SqlParameter("@BlackKing", position.BlackKing);
				parameters[1] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsBishop", position.BlackKingsBishop);
				parameters[2] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsBishopPawn", position.BlackKingsBishopPawn);
				parameters[3] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsKnight", position.BlackKingsKnight);
				parameters[4] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsKnightPawn", position.BlackKingsKnightPawn);
				parameters[5] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsPawn", position.BlackKingsPawn);
				parameters[6] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsRook", position.BlackKingsRook);
				parameters[7] = sqlParam;

				sqlParam = new SqlParameter("@BlackKingsRookPawn", position.BlackKingsRookPawn);
				parameters[8] = sqlParam;

				sqlParam = new SqlParameter("@BlackMate", position.BlackMate);
				parameters[9] = sqlParam;

				sqlParam = new SqlParameter("@BlackMinutes", position.BlackMinutes);
				parameters[10] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueen", position.BlackQueen);
				parameters[11] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensBishop", position.BlackQueensBishop);
				parameters[12] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensBishopPawn", position.BlackQueensBishopPawn);
				parameters[13] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensKnight", position.BlackQueensKnight);
				parameters[14] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensKnightPawn", position.BlackQueensKnightPawn);
				parameters[15] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensPawn", position.BlackQueensPawn);
				parameters[16] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensRook", position.BlackQueensRook);
				parameters[17] = sqlParam;

				sqlParam = new SqlParameter("@BlackQueensRookPawn", position.BlackQueensRookPawn);
				parameters[18] = sqlParam;

				sqlParam = new SqlParameter("@BlackResigned", position.BlackResigned);
				parameters[19] = sqlParam;

				sqlParam = new SqlParameter("@BlackSeconds", position.BlackSeconds);
				parameters[20] = sqlParam;

				sqlParam = new SqlParameter("@BlackTimeExpired", position.BlackTimeExpired);
				parameters[21] = sqlParam;

				sqlParam = new SqlParameter("@BlackWins", position.BlackWins);
				parameters[22] = sqlParam;

				// ChessMatchID and MoveID are sent as ordinary values at 23 and 24, the same as on
				// insert. The key is appended separately at the end.
				sqlParam = new SqlParameter("@ChessMatchID", position.ChessMatchID);
				parameters[23] = sqlParam;

				sqlParam = new SqlParameter("@MoveID", position.MoveID);
				parameters[24] = sqlParam;

				sqlParam = new SqlParameter("@MoveNumber", position.MoveNumber);
				parameters[25] = sqlParam;

				sqlParam = new SqlParameter("@SideToMove", position.SideToMove);
				parameters[26] = sqlParam;

				sqlParam = new SqlParameter("@WhiteCheck", position.WhiteCheck);
				parameters[27] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKing", position.WhiteKing);
				parameters[28] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsBishop", position.WhiteKingsBishop);
				parameters[29] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsBishopPawn", position.WhiteKingsBishopPawn);
				parameters[30] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsKnight", position.WhiteKingsKnight);
				parameters[31] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsKnightPawn", position.WhiteKingsKnightPawn);
				parameters[32] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsPawn", position.WhiteKingsPawn);
				parameters[33] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsRook", position.WhiteKingsRook);
				parameters[34] = sqlParam;

				sqlParam = new SqlParameter("@WhiteKingsRookPawn", position.WhiteKingsRookPawn);
				parameters[35] = sqlParam;

				sqlParam = new SqlParameter("@WhiteMate", position.WhiteMate);
				parameters[36] = sqlParam;

				sqlParam = new SqlParameter("@WhiteMinutes", position.WhiteMinutes);
				parameters[37] = sqlParam;

				// WhiteOnTop at 38, as on insert, moves the later White fields one index past
				// their Black counterparts' 27 shift.
				sqlParam = new SqlParameter("@WhiteOnTop", position.WhiteOnTop);
				parameters[38] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueen", position.WhiteQueen);
				parameters[39] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensBishop", position.WhiteQueensBishop);
				parameters[40] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensBishopPawn", position.WhiteQueensBishopPawn);
				parameters[41] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensKnight", position.WhiteQueensKnight);
				parameters[42] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensKnightPawn", position.WhiteQueensKnightPawn);
				parameters[43] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensPawn", position.WhiteQueensPawn);
				parameters[44] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensRook", position.WhiteQueensRook);
				parameters[45] = sqlParam;

				sqlParam = new SqlParameter("@WhiteQueensRookPawn", position.WhiteQueensRookPawn);
				parameters[46] = sqlParam;

				sqlParam = new SqlParameter("@WhiteResigned", position.WhiteResigned);
				parameters[47] = sqlParam;

				sqlParam = new SqlParameter("@WhiteSeconds", position.WhiteSeconds);
				parameters[48] = sqlParam;

				sqlParam = new SqlParameter("@WhiteTimeExpired", position.WhiteTimeExpired);
				parameters[49] = sqlParam;

				sqlParam = new SqlParameter("@WhiteWins", position.WhiteWins);
				parameters[50] = sqlParam;

				// Appended last so the first 51 slots stay identical to the insert list. A null
				// position leaves all 52 slots null.
				sqlParam = new SqlParameter("@PositionID", position.PositionID);
				parameters[51] = sqlParam;
			}

			// The array goes back to CreateUpdatePositionStoredProcedure, which assigns it to the
			// procedure's Parameters.
			return parameters;
		}

        // DO NOT DELETE
		public static UpdatePositionStoredProcedure CreateUpdatePositionStoredProcedure(Position position)
		{
			// Stays null for a null position, like the insert and find factories.
			UpdatePositionStoredProcedure updateStoredProcedure = null;

			if (position != null)
			{
				updateStoredProcedure = new UpdatePositionStoredProcedure();

				updateStoredProcedure.Parameters = CreateUpdateParameters(position);
			}

			return updateStoredProcedure;
		}

		#endregion

		#region Fetch All Positions Stored Procedure	

		// DO NOT DELETE
		public static FetchAllPositionsStoredProcedure CreateFetchAllPositionsStoredProcedure(Position position)
		{
			// The procedure is returned with no parameters set, for a null or non-null position
			// alike.
			FetchAllPositionsStoredProcedure storedProcedure = new FetchAllPositionsStoredProcedure();

			return storedProcedure;
		}

		#endregion

	}
}
