using System;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

using DataAccessComponent.StoredProcedureManager;

namespace DataAccessComponent.DataManager
{
    /// <summary>
    /// Runs a StoredProcedure on a DataConnector's open connection and parses the values that the
    /// readers take from the result rows.
    /// </summary>
    public class DataHelper
    {
        #region Procedure Methods

        public DataSet LoadDataSet(StoredProcedure storedProcedure, DataConnector databaseConnector)
        {
            DataSet dataSet = new DataSet();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(CreateCommand(storedProcedure, databaseConnector)))
            {
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        public DataTable ReturnFirstTable(DataSet dataSet)
        {
            return (dataSet.Tables.Count > 0) ? dataSet.Tables[0] : null;
        }

        public DataRow ReturnFirstRow(DataSet dataSet)
        {
            DataTable dataTable = ReturnFirstTable(dataSet);
            return ((dataTable != null) && (dataTable.Rows.Count > 0)) ? dataTable.Rows[0] : null;
        }

        /// <summary>
        /// Gives the new identity that the insert procedure selects last, or -1 when none comes back.
        /// </summary>
        public int InsertRecord(StoredProcedure storedProcedure, DataConnector databaseConnector)
        {
            using (MySqlCommand command = CreateCommand(storedProcedure, databaseConnector))
            {
                return ParseInteger(command.ExecuteScalar(), -1);
            }
        }

        public bool UpdateRecord(StoredProcedure storedProcedure, DataConnector databaseConnector)
        {
            using (MySqlCommand command = CreateCommand(storedProcedure, databaseConnector))
            {
                return (command.ExecuteNonQuery() > 0);
            }
        }

        public bool DeleteRecord(StoredProcedure storedProcedure, DataConnector databaseConnector)
        {
            return UpdateRecord(storedProcedure, databaseConnector);
        }

        /// <summary>
        /// Each parameter goes by its name (@Name binds to the procedure's Name) with its value; an
        /// enum is sent as its number, null as DBNull. Slots left null are skipped.
        /// </summary>
        private static MySqlCommand CreateCommand(StoredProcedure storedProcedure, DataConnector databaseConnector)
        {
            MySqlCommand command = new MySqlCommand(storedProcedure.ProcedureName, databaseConnector.Connection);
            command.CommandType = CommandType.StoredProcedure;

            if (storedProcedure.Parameters != null)
            {
                foreach (SqlParameter parameter in storedProcedure.Parameters)
                {
                    if (parameter != null)
                    {
                        object value = parameter.Value ?? DBNull.Value;
                        if (value is Enum)
                        {
                            value = Convert.ToInt32(value);
                        }
                        command.Parameters.AddWithValue(parameter.ParameterName, value);
                    }
                }
            }
            return command;
        }

        #endregion

        #region Parse Methods

        public static string ParseString(object value)
        {
            return ((value == null) || (value == DBNull.Value)) ? null : value.ToString();
        }

        public static int ParseInteger(object value, int defaultValue)
        {
            int result;
            return ((value != null) && int.TryParse(value.ToString(), out result)) ? result : defaultValue;
        }

        public static bool ParseBoolean(object value, bool defaultValue)
        {
            bool result;
            return ((value != null) && bool.TryParse(value.ToString(), out result)) ? result : defaultValue;
        }

        /// <summary>
        /// DateTime.MinValue when the column holds no date.
        /// </summary>
        public static DateTime ParseDate(object value)
        {
            return (value is DateTime) ? (DateTime)value : DateTime.MinValue;
        }

        #endregion
    }
}
