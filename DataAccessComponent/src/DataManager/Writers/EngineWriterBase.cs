/*
 * Builds the stored-procedure objects used to find, insert, update, delete and list engine rows,
 * each filled from an Engine. Key-based operations share CreatePrimaryKeyParameter, which supplies
 * only @EngineID. Insert and update copy every column through their own parameter builders. The
 * builders keep no state, so calls may come in any order.
 */
using System;
using System.Data;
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
	/// The base engine insert and update class implements all of the functionality
	/// required to create stored procedures that may be passed off to the
	/// StoredProceduerManager.
	/// 
	/// All insert and update operations for the engine business object are defined here.
	/// 
	/// Since this class is the base class, it is useful and required to make any necessary
	/// changes to the engine stored procedures here.
	/// </summary>
	public class EngineWriterBase
	{
		#region Private Functions

		// DO NOT DELETE
		internal static SqlParameter[] CreatePrimaryKeyParameter(Engine engine)
		{
			// One slot for @EngineID. When engine is null the slot stays null, and a one-element
			// array holding null is still returned.
			SqlParameter[] parameters = new SqlParameter[1];

			if (engine != null)
			{
				SqlParameter sqlParam = new SqlParameter("@EngineID", engine.EngineID);
				parameters[0] = sqlParam;
			}

			return parameters;
		}

		#endregion

		#region Delete Engine Stored Procedure

		// DO NOT DELETE
		public static DeleteEngineStoredProcedure CreateDeleteEngineStoredProcedure(Engine engine)
		{
			DeleteEngineStoredProcedure deleteStoredProcedure = new DeleteEngineStoredProcedure();

			// This factory has no null check, unlike the find, insert and update factories. A null
			// engine still yields a procedure whose single parameter slot is null.
			deleteStoredProcedure.Parameters = CreatePrimaryKeyParameter(engine);			

			return deleteStoredProcedure;
		}

		#endregion

		#region Find Engine Stored Procedure

		// DO NOT DELETE
		public static FindEngineStoredProcedure CreateFindEngineStoredProcedure(Engine engine)
		{
			// Stays null for a null engine, so callers must test the result before running it.
			FindEngineStoredProcedure findStoredProcedure = null;

			if (engine != null)
			{
				findStoredProcedure = new FindEngineStoredProcedure();

				findStoredProcedure.Parameters = CreatePrimaryKeyParameter(engine);
			}

			return findStoredProcedure;
		}

		#endregion	

		#region Insert Engine Stored Procedure

		// DO NOT DELETE
		internal static SqlParameter[] CreateInsertParameters(Engine engine)
		{
			// Ten slots for the ten non-key columns, in alphabetical order by parameter name;
			// @EngineID is not sent. A null engine returns ten null slots.
			SqlParameter[] parameters = new SqlParameter[10];
			SqlParameter sqlParam = null;

			if (engine != null)
			{
				sqlParam = new SqlParameter("@AllowMultipleGames", engine.AllowMultipleGames);
				parameters[0] = sqlParam;

				sqlParam = new SqlParameter("@AvailableToPlay", engine.AvailableToPlay);
				parameters[1] = sqlParam;

				sqlParam = new SqlParameter("@Description", engine.Description);
				parameters[2] = sqlParam;

				sqlParam = new SqlParameter("@GamesInProgress", engine.GamesInProgress);
				parameters[3] = sqlParam;

				// LastMatch gets an explicit SmallDateTime type instead of one inferred from the
				// value, and smalldatetime cannot hold years before 1900.
				sqlParam = new SqlParameter("@LastMatch", SqlDbType.SmallDateTime);
				// Any earlier year, such as year 1 from an unset DateTime, is clamped to the first
				// day of 1900 so the value fits. A LastMatch in 1900 or later passes through
				// unchanged.
				if (engine.LastMatch.Year < 1900)
				{
					sqlParam.Value = new DateTime(1900, 1, 1);
				}
				else
				{
					sqlParam.Value = engine.LastMatch;
				}
				parameters[4] = sqlParam;

				sqlParam = new SqlParameter("@MaxGames", engine.MaxGames);
				parameters[5] = sqlParam;

				sqlParam = new SqlParameter("@Name", engine.Name);
				parameters[6] = sqlParam;

				sqlParam = new SqlParameter("@Password", engine.Password);
				parameters[7] = sqlParam;

				sqlParam = new SqlParameter("@Rating", engine.Rating);
				parameters[8] = sqlParam;

				sqlParam = new SqlParameter("@Stable", engine.Stable);
				parameters[9] = sqlParam;																			
			}

			return parameters;
		}

		// DO NOT DELETE
		public static InsertEngineStoredProcedure CreateInsertEngineStoredProcedure(Engine engine)
		{
			InsertEngineStoredProcedure insertStoredProcedure = null;
		
			if (engine != null)
			{
				insertStoredProcedure = new InsertEngineStoredProcedure();

				// These insert parameters carry no key, whereas CreateUpdateParameters appends
				// @EngineID.
				insertStoredProcedure.Parameters = CreateInsertParameters(engine);
			}

			return insertStoredProcedure;
		}

		#endregion

		#region Update Engine Stored Procedure	
		
		// DO NOT DELETE
		internal static SqlParameter[] CreateUpdateParameters(Engine engine)
		{
			// Eleven slots: indices 0 to 9 hold the same ten columns in the same order as
			// CreateInsertParameters, and @EngineID sits at index 10. A column added to one
			// builder must also be added to the other, with both array sizes raised; otherwise a
			// slot stays null or the write throws IndexOutOfRangeException.
			SqlParameter[] parameters = new SqlParameter[11];
			SqlParameter sqlParam = null;

			if (engine != null)
			{
				sqlParam = new SqlParameter("@AllowMultipleGames", engine.AllowMultipleGames);
				parameters[0] = sqlParam;

				sqlParam = new SqlParameter("@AvailableToPlay", engine.AvailableToPlay);
				parameters[1] = sqlParam;

				sqlParam = new SqlParameter("@Description", engine.Description);
				parameters[2] = sqlParam;

				sqlParam = new SqlParameter("@GamesInProgress", engine.GamesInProgress);
				parameters[3] = sqlParam;

				sqlParam = new SqlParameter("@LastMatch", SqlDbType.SmallDateTime);
				// Same 1900 clamp as the insert path, for the same smalldatetime range.
				if (engine.LastMatch.Year < 1900)
				{
					sqlParam.Value = new DateTime(1900, 1, 1);
				}
				else
				{
					sqlParam.Value = engine.LastMatch;
				}
				parameters[4] = sqlParam;

				sqlParam = new SqlParameter("@MaxGames", engine.MaxGames);
				parameters[5] = sqlParam;

				sqlParam = new SqlParameter("@Name", engine.Name);
				parameters[6] = sqlParam;

				sqlParam = new SqlParameter("@Password", engine.Password);
				parameters[7] = sqlParam;

				sqlParam = new SqlParameter("@Rating", engine.Rating);
				parameters[8] = sqlParam;

				sqlParam = new SqlParameter("@Stable", engine.Stable);
				parameters[9] = sqlParam;

				sqlParam = new SqlParameter("@EngineID", engine.EngineID);
				parameters[10] = sqlParam;
			}

			return parameters;
		}

		// DO NOT DELETE
		public static UpdateEngineStoredProcedure CreateUpdateEngineStoredProcedure(Engine engine)
		{
			// Stays null for a null engine, matching the insert and find factories.
			UpdateEngineStoredProcedure updateStoredProcedure = null;

			if (engine != null)
			{
				updateStoredProcedure = new UpdateEngineStoredProcedure();

				updateStoredProcedure.Parameters = CreateUpdateParameters(engine);
			}

			return updateStoredProcedure;
		}

		#endregion

		#region Fetch All Engines Stored Procedure	

		// DO NOT DELETE
		public static FetchAllEnginesStoredProcedure CreateFetchAllEnginesStoredProcedure(Engine engine)
		{
			// The fetch-all procedure gets no parameters set, and the result is the same whether
			// engine is null or not.
			FetchAllEnginesStoredProcedure storedProcedure = new FetchAllEnginesStoredProcedure();

			return storedProcedure;
		}

		#endregion

	}
}
