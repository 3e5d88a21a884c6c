#region Using statements

using System;
using System.Text;

#endregion

namespace LorriFen.Web.Util
{

    /// <summary>
    /// This class represents a Time Helper that can create dates and times.
    /// </summary>
    public class TimeHelper
    {
        
        #region Methods

            #region CreateTimeString(double timeValue)
            /// <summary>
            /// This method creates the time string based upon the the passed in decimal value.
            /// </summary>
            /// <param name="timeValue">The value for the time string</param>
            internal static string CreateTimeString(double timeValue)
            {
                // initial value
                string timeString = "";

                // Input is hours.minutes written as a decimal, the same form ParseTime returns:
                // 21.30 means 9:30 PM, and the fraction is the minutes themselves, not a part of
                // an hour.
                if (timeValue == 0)
                {
                    // An exact 0 or 12 returns a word form, while a value like 0.30 or 12.30 goes
                    // on to the numeric branch below.
                    timeString = "12 Midnight";
                }
                else if (timeValue == 12)
                {
                    timeString = "12 Noon";
                }
                else
                {
                    // Local variable
                    int hoursValue = 0;
                    // For example 0.30 becomes 12.30, which reads "12:30 AM"; 12.30 stays, as
                    // "12:30 PM"; and 13.15 becomes 1.15, which reads "1:15 PM".
                    string minutes = "";
                    // Between 1 and just under 12 the value is left as it is and is given "AM",
                    // for example 9.05 gives "9:05 AM".
                    string abbreviation = "AM";
                    
                    // if timeValue is less than one, then we want to start at 12 AM
                    if (timeValue < 1)
                    {
                        // Start at 12:00 AM
                        timeValue = timeValue + 12;
                    }
                    // We are now past 12:00 noon, so it is PM
                    else if (timeValue > 12)
                    {
                        // Add the abbreviation
                        abbreviation = "PM";
                        
                        // If the hour has passed 1.00 then switch to 12 hour clock
                        if (timeValue > 12.59)
                            timeValue = timeValue - 12;
                    }
                    
                    // While loop to count the hours left
                    while (timeValue >= 1)
                    {
                        // subtract one hour
                        timeValue = timeValue - 1;
                        
                        // Add one to the hours value
                        hoursValue = hoursValue + 1;
                    }

                    // Round the value
                    timeValue = System.Math.Round(timeValue, 2);

                    // Create the minutes
                    double doubleMinutes = timeValue * 100;

                    // round to an integer (0.29 * 100 is 28.999...)
                    int integerMinutes = (int) System.Math.Round(doubleMinutes);
                    
                    // Add a leading zero
                    if (integerMinutes == 0)
                    {
                        // The leftover fraction is rounded to two places before it is multiplied
                        // by 100, so that floating point noise such as 0.2999 still yields 30
                        // minutes.
                        minutes = "00";
                    }
                    else if (integerMinutes < 10)
                    {
                        // add in the leading zero
                        minutes = "0" + integerMinutes.ToString();
                    }
                    else
                    {
                        // The minutes are not checked to be below 60; 9.75 would give "9:75 AM".
                        minutes = integerMinutes.ToString();
                    }

                    // Create the StringBuilder
                    StringBuilder sb = new StringBuilder();

                    // Add the hours
                    sb.Append(hoursValue);
                    sb.Append(":");
                    sb.Append(minutes);
                    sb.Append(" ");
                    sb.Append(abbreviation);

                    // Create the timeString
                    timeString = sb.ToString();

                }

                // return value
                return timeString;

            }
            #endregion
            
            #region ParseTime(string timeString)
            /// <summary>
            /// This method returns the time from the passed in timeString
            /// e.g. Passing in 9:30 PM returns 21.30 decimal value
            /// </summary>
            /// <param name="timeString">The string to parse the value from</param>
            public static double ParseTime(string timeString)
            {
                // Initial value
                double timeValue = 0;
                // For example "9:30 PM" gives hours "9" and minutes "30", then 9.30, plus 12 for
                // PM, so 21.30. "12:15 PM" gives 12.15 and "12:15 AM" gives 0.15.
                int locationOfColon = 0;
                string hours = "";
                string minutes = "";
                bool pmTime = false;
                bool amTime = false;

                // Any parse failure returns -1; null or empty input returns 0, which is the same
                // as the value for midnight.
                try
                {
                    // If a valid string was passed in
                    if (!String.IsNullOrEmpty(timeString))
                    {
                        // Store if this is pm time
                        pmTime = timeString.Contains("PM");
                        amTime = timeString.Contains("AM");

                        // Remove the strings AM and PM
                        timeString = timeString.Replace(" AM", "");
                        timeString = timeString.Replace(" PM", "");

                        // Get the location for the : so we can separate this into two parts
                        locationOfColon = timeString.IndexOf(":");

                        // If this value is valid
                        if (locationOfColon > 0)
                        {
                            // Parse out the Hours and minutes
                            hours = timeString.Substring(0, locationOfColon);
                            // The minutes go in as decimal digits, so "9:5" becomes 9.5, which is
                            // the same as 9:50, and "9:05" becomes 9.05. With no colon both parts
                            // stay empty, "." fails to parse, and the result is -1.
                            minutes = timeString.Substring(locationOfColon + 1);
                        }

                        // Trim the extra spaces off these two string
                        hours = hours.Trim();
                        minutes = minutes.Trim();

                        // Now reassemble the hours and minutes back into a valid decimal
                        timeString = hours + "." + minutes;

                        // Now we can parse this to a double, with "." as the separator
                        timeValue = Convert.ToDouble(timeString, System.Globalization.CultureInfo.InvariantCulture);

                        // 12 o'clock starts its half of the day
                        if ((pmTime || amTime) && (timeValue >= 12) && (timeValue < 13))
                        {
                            timeValue = timeValue - 12;
                        }

                        // If this is PM time
                        if (pmTime)
                        {
                            // Add 12 so it will be the right time for a 24 hour clock
                            timeValue = timeValue + 12;
                        }
                    }
                }
                catch (Exception error)
                {
                    // show the error
                    error.ToString();

                    // Initialize to signify an invalid value was found
                    timeValue = -1;
                }

                // send this value back to the client
                return timeValue;
            }
            #endregion
        #endregion

    }

}
