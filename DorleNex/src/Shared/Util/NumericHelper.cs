namespace DorleNex.Shared.Util
{
    /// <summary>
    /// Handles many kind of data conversions for numeric fields
    /// </summary>
    public class NumericHelper
    {
        /// <summary>
        /// Returns the string parsed as an integer if present, otherwise defaultValue; returns errorValue if parsing fails
        /// </summary>
        public static int ParseInteger(string sourceString, int defaultValue, int errorValue)
        {
            // Null or empty input returns defaultValue. For example, "42" gives 42, while "4x" or
            // "3000000000" (beyond the int range) gives errorValue.
            int output = defaultValue;

            try
            {
                if (!string.IsNullOrEmpty(sourceString))
                {
                    output = System.Convert.ToInt32(sourceString);
                }
            }
            catch (System.Exception e)
            {
                string err = e.ToString();
                output = errorValue;
            }

            return output;
        }
    }
}
