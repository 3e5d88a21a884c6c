/*
 * Builds stored-procedure objects for time-control rows and fills their Parameters with
 * SqlParameter arrays read from a TimeControl. Internal helpers make a key-only array, a
 * five-field insert array, and an update array that adds the key as a sixth entry. Each public
 * factory pairs one procedure type with the matching array. Find, insert and update return null
 * for a null time control. Delete still builds a procedure, and fetch-all ignores its argument.
 */
namespace DataAccessComponent.DataManager.Writers {
    public class TimeControlWriterBase
    {
	    #region Methods -> Private

        /// <summary>
        /// Always returns a one-element array; for a null time control the single slot stays null.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[1];

		    if (timeControl != null)
			{
			    System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@TimeControlID", timeControl.TimeControlID);
				parameters[0] = parameter;
            }

            return parameters;
		}

        #endregion

        #region Methods -> Data Access
        /// <summary>
        /// Has no null check: a null time control gives a procedure whose only parameter entry is
        /// null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteTimeControlStoredProcedure CreateDeleteTimeControlStoredProcedure(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteTimeControlStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteTimeControlStoredProcedure();
		    procedure.Parameters = CreatePrimaryKeyParameter(timeControl);
			return procedure;
		}

		/// <summary>
		/// Returns null for a null time control, so callers must check the result before using it.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindTimeControlStoredProcedure CreateFindTimeControlStoredProcedure(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FindTimeControlStoredProcedure procedure = null;

			if (timeControl != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindTimeControlStoredProcedure();
				procedure.Parameters = CreatePrimaryKeyParameter(timeControl);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[5];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (timeControl != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@ClockType", timeControl.ClockType);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Increment", timeControl.Increment);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Minute", timeControl.Minute);
				parameters[2] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Moves", timeControl.Moves);
				parameters[3] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@TimeControls", timeControl.TimeControls);
				parameters[4] = parameter;

            }

            return parameters;
		}

		/// <summary>
		/// Returns null for a null time control; otherwise Parameters holds the five insert
		/// entries.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertTimeControlStoredProcedure CreateInsertTimeControlStoredProcedure(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertTimeControlStoredProcedure procedure = null;

			if (timeControl != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertTimeControlStoredProcedure();
				procedure.Parameters = CreateInsertParameters(timeControl);
			}
			return procedure;
		}

        internal static System.Data.SqlClient.SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[6];
		    System.Data.SqlClient.SqlParameter parameter = null;

            if (timeControl != null)
			{
                parameter = new System.Data.SqlClient.SqlParameter("@ClockType", timeControl.ClockType);
				parameters[0] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Increment", timeControl.Increment);
				parameters[1] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Minute", timeControl.Minute);
				parameters[2] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@Moves", timeControl.Moves);
				parameters[3] = parameter;
				parameter = new System.Data.SqlClient.SqlParameter("@TimeControls", timeControl.TimeControls);
				parameters[4] = parameter;
                parameter = new System.Data.SqlClient.SqlParameter("@TimeControlID", timeControl.TimeControlID);
				parameters[5] = parameter;

            }

            return parameters;
		}


		/// <summary>
		/// Returns null for a null time control; otherwise Parameters holds the six update entries.
		/// </summary>
		public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateTimeControlStoredProcedure CreateUpdateTimeControlStoredProcedure(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateTimeControlStoredProcedure procedure = null;

			if (timeControl != null)
			{
			    procedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateTimeControlStoredProcedure();
				procedure.Parameters = CreateUpdateParameters(timeControl);
			}
			return procedure;
		}

        /// <summary>
        /// The argument is never read, and Parameters is not set here.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllTimeControlsStoredProcedure CreateFetchAllTimeControlsStoredProcedure(ObjectLibrary.BusinessObjects.TimeControl timeControl)
		{
		    DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllTimeControlsStoredProcedure procedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllTimeControlsStoredProcedure();
			return procedure;
		}

        #endregion
	} 
}
