namespace DorleNex.Shared.Util {
    #region Using Directives

    using System;

    #endregion

    public class NumericHelper {
        #region Public Methods

        /// <summary>
        /// Description: Return a numeric string, if the string can be parsed into a number
        ///              otherwise return the error value
        /// </summary>
        /// <param name="sourceString">The sourceString to convert to a number.</param>
        /// <returns>
        /// int
        /// </returns>
        public static int ParseInteger(string sourceString, int defaultValue, int errorValue) {
            // Null or empty input gives defaultValue. Unparseable or out-of-range input gives
            // errorValue. Examples: "12" gives 12, " 7 " gives 7, "abc" and "   " give errorValue,
            // and "3000000000" overflows and gives errorValue.
            int returnValue = defaultValue;

            try {
                if (!string.IsNullOrEmpty(sourceString)) {
                    returnValue = Convert.ToInt32(sourceString);
                }
            }
            catch (Exception ex) {
                string error = ex.ToString();
                returnValue = errorValue;
            }
            return returnValue;
        }

        #endregion
    }
}
