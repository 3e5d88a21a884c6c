using System.Text.RegularExpressions;
using LorriFen.Web.Enumerations;

namespace LorriFen.Web.Util
{
    /// <summary>
    /// Helps when checking a password.
    /// </summary>
    public class PasswordAdvisor
    {
        #region Methods

            #region CheckStrength(string password)
            /// <summary>
            /// This method returns the strength of the password
            /// </summary>
            /// <param name="password">The string to evaluate</param>
            /// <returns>The password score returned</returns>
            public static PasswordScore CheckStrength(string password)
            {
                // set the default score
                int score = 1;
                
                // Verify there is enough characters for the password
                if (password.Length < 1)
                {
                    // blank password
                    return PasswordScore.Blank;
                }

                // Verify at least 8 characters
                if (password.Length < 8)
                {
                    // This password is too small
                    return PasswordScore.Weak;
                }
                else
                {
                    // Since this password is long enough, add another
                    score += 1;
                }

                // Verify the password has a 1
                if (password.Contains("1"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 2
                if (password.Contains("2"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 3
                if (password.Contains("3"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 4
                if (password.Contains("4"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 5
                if (password.Contains("5"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 6
                if (password.Contains("6"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 7
                if (password.Contains("7"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 8
                if (password.Contains("8"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 9
                if (password.Contains("9"))
                {
                    // Add another point
                    score += 1;
                }

                // Verify the password has a 0 (zero)
                if (password.Contains("0"))
                {
                    // Add another point
                    score += 1;
                }

                //  Verify the password has a special character
                if (Regex.Match(password, @"[!,@,#,$,%,^,&,*,?,_,~,-,£,(,)]",
                    RegexOptions.ECMAScript).Success)
                {
                    // Add another point
                    score += 1;
                }

                // Cap at 3
                if (score >= 4)
                    score = 3;

                // return value
                return (PasswordScore)score;
            }
            #endregion
        #endregion
    }
}
