/*
 * Small string helpers: joining two to four strings, a null-or-empty presence test, and an
 * equality test that can ignore case and can treat missing text as unequal.
 */
using System.Text;

namespace DorleNex.Shared.Util
{
    public class TextHelper
    {
        public static string CombineStrings(string string1, string string2)
        {
            string output = "";
            // A null first string starts an empty builder and Append skips null, so
            // CombineStrings(null, "a") returns "a" rather than throwing.
            StringBuilder sb = new StringBuilder(string1);

            sb.Append(string2);
            output = sb.ToString();

            return output;
        }

        public static string CombineStrings(string string1, string string2, string string3)
        {
            string output = "";
            StringBuilder sb = new StringBuilder(string1);

            sb.Append(string2);
            sb.Append(string3);
            output = sb.ToString();

            return output;
        }

        public static string CombineStrings(string string1, string string2, string string3, string string4)
        {
            string output = "";
            StringBuilder sb = new StringBuilder(string1);

            sb.Append(string2);
            sb.Append(string3);
            sb.Append(string4);
            output = sb.ToString();

            return output;
        }

        public static bool Exists(string sourceString)
        {
            bool found = false;

            found = !string.IsNullOrEmpty(sourceString);

            return found;
        }

        public static bool Exists(string sourceString, string sourceString2)
        {
            bool exists = false;
            bool foundSource1 = Exists(sourceString);
            bool foundSource2 = Exists(sourceString2);
            // True only when both strings are non-null and non-empty.
            exists = foundSource1 ? foundSource2 : false;
            return exists;
        }

        /// <summary>
        /// textMustExist: If true, it will not return true if either string is null or empty string
        /// caseMustMatch: if true it will do a case-sensitive compare.  Default is false
        /// </summary>
        public static bool IsEqual (string sourceString, string sourceString2, bool textMustExist = true, bool caseMustMatch = false)
        {
            bool equal = false;
            bool emptyFlag = false;
            int diff = 0;

            // With textMustExist, a null or empty argument forces false, so IsEqual("", "") is
            // false.
            if (textMustExist)
            {
                emptyFlag = !Exists(sourceString, sourceString2);
            }

            if (!emptyFlag)
            {
                if (caseMustMatch)
                {
                    // The third argument is ignoreCase, so false here means a case-sensitive,
                    // culture-aware comparison.
                    diff = string.Compare(sourceString, sourceString2, false);
                } 
                else
                {
                    // Ignoring case, IsEqual("Abc", "abc") is true.
                    diff = string.Compare (sourceString, sourceString2, true);
                }
                // With textMustExist false, two nulls compare as 0 and are equal, while null and
                // "" differ.
                equal = diff == 0;
            }
            return equal;
        }
    }
}
