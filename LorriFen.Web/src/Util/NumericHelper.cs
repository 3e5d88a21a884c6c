using System;

namespace LorriFen.Web.Util
{

    /// <summary>
    /// This class is a Helper Class for working with numbers.
    /// </summary>
    public class NumericHelper
    {

        #region Methods

            #region ParseInteger(string sourceString, int defaultValue, int errorValue)
            /// <summary>
            /// This method returns an integer value from a string
            /// </summary>
            /// <param name="sourceString">Incoming text containing a number</param>
            /// <param name="defaultValue">The default value if source is empty</param>
            /// <param name="errorValue">The error value if an exception occurs</param>
            /// <returns>The result integer value</returns>
            public static int ParseInteger(string sourceString, int defaultValue, int errorValue)
            {
                // initial value
                int value = defaultValue;

                // Wrap the conversion in a try block
                try
                {
                    // If value is not null
                    if (!String.IsNullOrEmpty(sourceString))
                        value = Convert.ToInt32(sourceString);
                }
                catch (Exception error)
                {
                    // Show the error
                    error.ToString();
                    
                    // Assign errorValue to value
                    value = errorValue;
                }

                // return value
                return value;
            }
            #endregion
        #endregion

    }

}
