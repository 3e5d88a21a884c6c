/*
 * Builds the stored-procedure objects for outbox delete, find, insert, update and fetch-all,
 * filling their Parameters from an OutBox's properties. Delete and find share the one-element
 * @OutboxID array. Insert sends eleven fields, and update sends the same eleven plus @OutboxID.
 * SendTime and SentTime are sent as SmallDateTime, with any date before 1900 replaced by
 * 1900-01-01. With a null outBox the parameter builders return arrays of nulls, the find, insert
 * and update factories return null, and the delete factory still returns a procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Writers
{
    public class OutBoxWriterBase
    {
 		/// <summary>
 		/// For a null outBox the single slot stays null.
 		/// </summary>
 		internal static SqlParameter[] CreatePrimaryKeyParameter(OutBox outBox)
		{
			SqlParameter[] parameters = new SqlParameter[1];

			if (outBox != null)
			{
				SqlParameter parameter = new SqlParameter("@OutboxID", outBox.OutboxID);
				parameters[0] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// There is no null check here, so a null outBox gives a procedure whose one parameter slot
        /// is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteOutBoxStoredProcedure CreateDeleteOutBoxStoredProcedure(OutBox outBox)
        {
			DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteOutBoxStoredProcedure deleteOutBox = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteOutBoxStoredProcedure();
            deleteOutBox.Parameters = CreatePrimaryKeyParameter(outBox);
            return deleteOutBox;
        }

        /// <summary>
        /// Returns null rather than a procedure when outBox is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindOutBoxStoredProcedure CreateFindOutBoxStoredProcedure(OutBox outBox)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FindOutBoxStoredProcedure findOutBoxStoredProcedure = null;
 	        if(outBox != null)
            {
                findOutBoxStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindOutBoxStoredProcedure();
		        findOutBoxStoredProcedure.Parameters = CreatePrimaryKeyParameter(outBox);
            }
            return findOutBoxStoredProcedure;
		}
 
		
		/// <summary>
		/// Fills eleven slots. The two SmallDateTime parameters are created with an explicit type
		/// and get their values afterwards, while the rest take their type from the property value.
		/// </summary>
		internal static SqlParameter[] CreateInsertParameters(OutBox outBox)
		{
			SqlParameter[] parameters = new SqlParameter[11];
			SqlParameter parameter = null;

			if (outBox != null)
			{
				parameter = new SqlParameter("@FromEmail", outBox.FromEmail);
				parameters[0] = parameter;
				parameter = new SqlParameter("@FromName", outBox.FromName);
				parameters[1] = parameter;
                parameter = new SqlParameter("@ImagePath", outBox.ImagePath);
                parameters[2] = parameter;
				parameter = new SqlParameter("@MessageBody", outBox.MessageBody);
				parameters[3] = parameter;

                    // SmallDateTime cannot hold dates before 1900-01-01, so earlier values are
                    // replaced with that date. For example, an unset DateTime (year 1) is sent as
                    // 1900-01-01 00:00.
                    parameter = new SqlParameter("@SendTime", SqlDbType.SmallDateTime);
                    if (outBox.SendTime.Year < 1900)
                    {
                        parameter.Value = new DateTime(1900, 1, 1);
                    }
                    else
                    {
                        parameter.Value = outBox.SendTime;
                    }

				parameters[4] = parameter;
				parameter = new SqlParameter("@Sent", outBox.Sent);
				parameters[5] = parameter;

                    parameter = new SqlParameter("@SentTime", SqlDbType.SmallDateTime);
                    // SentTime is clamped the same way. For example, a SentTime of 1899-12-31
                    // would also become 1900-01-01.
                    if (outBox.SentTime.Year < 1900)
                    {
                        parameter.Value = new DateTime(1900, 1, 1);
                    }
                    else
                    {
                        parameter.Value = outBox.SentTime;
                    }

				parameters[6] = parameter;
				parameter = new SqlParameter("@Subject", outBox.Subject);
				parameters[7] = parameter;
				parameter = new SqlParameter("@ToEmail", outBox.ToEmail);
				parameters[8] = parameter;
				parameter = new SqlParameter("@ToName", outBox.ToName);
				parameters[9] = parameter;
				parameter = new SqlParameter("@ToPhoneNumber", outBox.ToPhoneNumber);
				parameters[10] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// A null outBox gives null. Otherwise the eleven insert parameters are attached.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertOutBoxStoredProcedure CreateInsertOutBoxStoredProcedure(OutBox outBox)
        {
            DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertOutBoxStoredProcedure insertOutBoxStoredProcedure = null;
            if (outBox != null)
            {
                insertOutBoxStoredProcedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertOutBoxStoredProcedure();
                insertOutBoxStoredProcedure.Parameters = CreateInsertParameters(outBox);
            }
            return insertOutBoxStoredProcedure;
        }

		internal static SqlParameter[] CreateUpdateParameters(OutBox outBox)
		{
			SqlParameter[] parameters = new SqlParameter[12];
			SqlParameter parameter = null;

			if (outBox != null)
			{
				parameter = new SqlParameter("@FromEmail", outBox.FromEmail);
				parameters[0] = parameter;
				parameter = new SqlParameter("@FromName", outBox.FromName);
				parameters[1] = parameter;
                parameter = new SqlParameter("@ImagePath", outBox.ImagePath);
                parameters[2] = parameter;
				parameter = new SqlParameter("@MessageBody", outBox.MessageBody);
				parameters[3] = parameter;

                    // The update repeats the clamp for both dates, so any change to it must be
                    // made in both builders.
                    parameter = new SqlParameter("@SendTime", SqlDbType.SmallDateTime);
                    if (outBox.SendTime.Year < 1900)
                    {
                        parameter.Value = new DateTime(1900, 1, 1);
                    }
                    else
                    {
                        parameter.Value = outBox.SendTime;
                    }

				parameters[4] = parameter;
				parameter = new SqlParameter("@Sent", outBox.Sent);
				parameters[5] = parameter;

                    parameter = new SqlParameter("@SentTime", SqlDbType.SmallDateTime);
                    if (outBox.SentTime.Year < 1900)
                    {
                        parameter.Value = new DateTime(1900, 1, 1);
                    }
                    else
                    {
                        parameter.Value = outBox.SentTime;
                    }

				parameters[6] = parameter;
				parameter = new SqlParameter("@Subject", outBox.Subject);
				parameters[7] = parameter;
				parameter = new SqlParameter("@ToEmail", outBox.ToEmail);
				parameters[8] = parameter;
				parameter = new SqlParameter("@ToName", outBox.ToName);
				parameters[9] = parameter;
				parameter = new SqlParameter("@ToPhoneNumber", outBox.ToPhoneNumber);
				parameters[10] = parameter;
				parameter = new SqlParameter("@OutboxID", outBox.OutboxID);
				parameters[11] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// Returns null for a null outBox.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateOutBoxStoredProcedure CreateUpdateOutBoxStoredProcedure(OutBox outBox)
        {

            DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateOutBoxStoredProcedure updateOutBoxStoredProcedure = null;
            if (outBox != null)
            {
                updateOutBoxStoredProcedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateOutBoxStoredProcedure();
                updateOutBoxStoredProcedure.Parameters = CreateUpdateParameters(outBox);
            }
            return updateOutBoxStoredProcedure;
        }

        /// <summary>
        /// Ignores its argument and returns the procedure as its constructor set it, naming
        /// OutBox_FetchAll.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllOutBoxsStoredProcedure CreateFetchAllOutBoxsStoredProcedure(OutBox outBox)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllOutBoxsStoredProcedure fetchAllOutBoxsStoredProcedure
                = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllOutBoxsStoredProcedure();
            return fetchAllOutBoxsStoredProcedure;
        }
    }
}
