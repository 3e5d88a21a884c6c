/*
 * Packs one or two name/value pairs into a SqlParameter array whose length equals the number of
 * pairs, keeping the order in which the pairs are given.
 */
using System.Data.SqlClient;


namespace DataAccessComponent.DataManager
{
	/// <summary>
	/// Summary description for SqlParameterHelper.
	/// </summary>
	public class SqlParameterHelper
	{
        internal static SqlParameter[] CreateSqlParameters(string parameterName, object parameterValue)
        {

            SqlParameter[] sqlParameters= new SqlParameter[1];
            sqlParameters[0] = new SqlParameter(parameterName,parameterValue);

            return sqlParameters;

        }

        /// <summary>
        /// Element 0 holds the first pair and element 1 the second. No SqlDbType is set, so
        /// SqlClient infers each type from its value.
        /// </summary>
        internal static SqlParameter[] CreateSqlParameters(string parameterName, object parameterValue, string parameterName2, object parameterValue2)
        {

            SqlParameter[] sqlParameters= new SqlParameter[2];
            sqlParameters[0] = new SqlParameter(parameterName,parameterValue);

            sqlParameters[1] = new SqlParameter(parameterName2,parameterValue2);

            return sqlParameters;

        }
    }
}
