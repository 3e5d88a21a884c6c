/*
 * Maps a ChessMatch onto the parameter arrays of its stored procedures. Find and delete get the
 * key alone, insert gets all 34 columns, and update gets those columns plus the key. Each
 * Create...StoredProcedure method creates the matching procedure object and attaches its array.
 * DataHelper.CreateCommand later copies each entry's name and value into a MySqlCommand and skips
 * null entries. The SqlClient parameter objects therefore act only as name-and-value holders, and
 * their SqlDbType settings do not reach the database.
 */
namespace DataAccessComponent.DataManager.Writers {
    /// <summary>
    /// Builds stored-procedure objects for ChessMatch rows. Delete always returns a procedure,
    /// while Find, Insert and Update return null for a null chessMatch.
    /// </summary>
    public class ChessMatchWriterBase
    {
	    #region Methods -> Private

        /// <summary>
        /// The array always has one slot. For a null chessMatch that slot stays null, so
        /// CreateCommand binds nothing and the procedure runs with no key.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[1];

		    if (chessMatch != null)
			{
			    // The name must match the procedure's parameter. CreateCommand passes it through
			    // unchanged.
			    System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@ChessMatchID", chessMatch.ChessMatchID);
				parameters[0] = parameter;
            }

            return parameters;
		}

        #endregion

        #region Methods -> Data Access
		/// <summary>
		/// The chessMatch is not null-checked here. A null one still yields a procedure, whose
		/// parameter array holds one null slot.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteChessMatchStoredProcedure CreateDeleteChessMatchStoredProcedure(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteChessMatchStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteChessMatchStoredProcedure();
		    procedure.Parameters = CreatePrimaryKeyParameter(chessMatch);
			return procedure;
		}

		/// <summary>
		/// For a null chessMatch no procedure is built, and the caller gets null back.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindChessMatchStoredProcedure CreateFindChessMatchStoredProcedure(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FindChessMatchStoredProcedure procedure = null;

			if (chessMatch != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindChessMatchStoredProcedure();
				procedure.Parameters = CreatePrimaryKeyParameter(chessMatch);
			}
			return procedure;
		}

        /// <summary>
        /// The 34 columns in the order of the procedure's parameters; MatchDate before 1900 is
        /// sent as 1900-01-01, as the other writers do with their dates.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    // Fixed slots 0 to 33 in alphabetical name order, which CreateUpdateParameters relies
		    // on when it appends the key at 34. For a null chessMatch all 34 slots stay null.
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[34];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (chessMatch != null)
			{
				parameter = new System.Data.SqlClient.SqlParameter("@BlackCheck", chessMatch.BlackCheck);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackMate", chessMatch.BlackMate);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackMinutes", chessMatch.BlackMinutes);
				parameters[2] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackPlayerID", chessMatch.BlackPlayerID);
				parameters[3] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackPlayerNewRating", chessMatch.BlackPlayerNewRating);
				parameters[4] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackPlayerOldRating", chessMatch.BlackPlayerOldRating);
				parameters[5] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackResigned", chessMatch.BlackResigned);
				parameters[6] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackSeconds", chessMatch.BlackSeconds);
				parameters[7] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackTimeExpired", chessMatch.BlackTimeExpired);
				parameters[8] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@BlackWins", chessMatch.BlackWins);
				parameters[9] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@ClockID", chessMatch.ClockID);
				parameters[10] = parameter;
				// If ClockType or GameStatus holds an enum, CreateCommand sends its numeric value.
				parameter = new System.Data.SqlClient.SqlParameter("@ClockType", chessMatch.ClockType);
				parameters[11] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@ClubID", chessMatch.ClubID);
				parameters[12] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@CurrentPositionID", chessMatch.CurrentPositionID);
				parameters[13] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Draw", chessMatch.Draw);
				parameters[14] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@GameStatus", chessMatch.GameStatus);
				parameters[15] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Increment", chessMatch.Increment);
				parameters[16] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@IsRated", chessMatch.IsRated);
				parameters[17] = parameter;
				// The SmallDateTime type is set on the SqlParameter only. CreateCommand copies
				// just the name and value, so the database never sees that type.
				parameter = new System.Data.SqlClient.SqlParameter("@MatchDate", System.Data.SqlDbType.SmallDateTime);
				// SmallDateTime cannot hold dates before 1900-01-01. DateTime.MinValue, which
				// ParseDate returns for a missing date, has year 1 and is sent as 1900-01-01.
				if (chessMatch.MatchDate.Year < 1900)
				    parameter.Value = new System.DateTime(1900, 1, 1);
				else
				    parameter.Value = chessMatch.MatchDate;
				parameters[18] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Minute", chessMatch.Minute);
				parameters[19] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Moves", chessMatch.Moves);
				parameters[20] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@RatingAdjusted", chessMatch.RatingAdjusted);
				parameters[21] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@RoomID", chessMatch.RoomID);
				parameters[22] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@TableID", chessMatch.TableID);
				parameters[23] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteCheck", chessMatch.WhiteCheck);
				parameters[24] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteMate", chessMatch.WhiteMate);
				parameters[25] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteMinutes", chessMatch.WhiteMinutes);
				parameters[26] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhitePlayerID", chessMatch.WhitePlayerID);
				parameters[27] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhitePlayerNewRating", chessMatch.WhitePlayerNewRating);
				parameters[28] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhitePlayerOldRating", chessMatch.WhitePlayerOldRating);
				parameters[29] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteResigned", chessMatch.WhiteResigned);
				parameters[30] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteSeconds", chessMatch.WhiteSeconds);
				parameters[31] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteTimeExpired", chessMatch.WhiteTimeExpired);
				parameters[32] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@WhiteWins", chessMatch.WhiteWins);
				parameters[33] = parameter;
            }

            // The array is returned even when chessMatch is null.
            // CreateInsertChessMatchStoredProcedure never reaches that case, because it checks for
            // null first.
            return parameters;
		}

		/// <summary>
		/// For a null chessMatch the result is null, not a procedure with empty slots.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertChessMatchStoredProcedure CreateInsertChessMatchStoredProcedure(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertChessMatchStoredProcedure procedure = null;

			if (chessMatch != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertChessMatchStoredProcedure();
				procedure.Parameters = CreateInsertParameters(chessMatch);
			}
			return procedure;
		}

        /// <summary>
        /// The insert parameters at the same indexes, then the key.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    // With 35 slots, CopyTo at offset 0 fills 0 to 33 from the insert array, and the key
		    // lands at 34. For example, @MatchDate stays at 18 and @ChessMatchID comes last.
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[35];

            if (chessMatch != null)
			{
				// Each call to CreateInsertParameters builds new SqlParameter objects, so the
				// update array shares no parameter instances with an insert array.
				CreateInsertParameters(chessMatch).CopyTo(parameters, 0);
				parameters[34] = new System.Data.SqlClient.SqlParameter("@ChessMatchID", chessMatch.ChessMatchID);
            }

            return parameters;
		}

		/// <summary>
		/// For a null chessMatch no procedure is built, and null is returned.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateChessMatchStoredProcedure CreateUpdateChessMatchStoredProcedure(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateChessMatchStoredProcedure procedure = null;

			if (chessMatch != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateChessMatchStoredProcedure();
				procedure.Parameters = CreateUpdateParameters(chessMatch);
			}
			return procedure;
		}

        /// <summary>
        /// The chessMatch argument is never read, and no parameters are attached.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllChessMatchsStoredProcedure CreateFetchAllChessMatchsStoredProcedure(ObjectLibrary.BusinessObjects.ChessMatch chessMatch)
		{
		    // The procedure is built even for a null chessMatch, so the result is never null.
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllChessMatchsStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllChessMatchsStoredProcedure();
			return procedure;
		}

        #endregion
	}
}
