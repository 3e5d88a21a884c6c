/*
 * Small static string helpers. They join two to four strings, test that strings are neither null
 * nor empty, and compare two strings with options that require text and control case.
 * ConfigurationHelper uses Exists to decide whether a decryption key was given.
 */
namespace DorleNex.Shared.Util {
    #region Using Directives

    using System.Text;

    #endregion

    public class TextHelper {
        #region Constructors and Destructors

        public TextHelper() {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// StringBuilder treats a null argument as empty, so CombineStrings(null, "b") gives "b",
        /// and two nulls give an empty string.
        /// </summary>
        public static string CombineStrings(string string1, string string2) {
            string combinedStrings = "";
            StringBuilder sb = new StringBuilder(string1);
            sb.Append(string2);
            combinedStrings = sb.ToString();
            return combinedStrings;
        }

        public static string CombineStrings(string string1, string string2, string string3) {
            string combinedStrings = "";
            StringBuilder sb = new StringBuilder(string1);
            sb.Append(string2);
            sb.Append(string3);
            combinedStrings = sb.ToString();
            return combinedStrings;
        }

        public static string CombineStrings(string string1, string string2, string string3, string string4) {
            string combinedStrings = "";
            StringBuilder sb = new StringBuilder(string1);
            sb.Append(string2);
            sb.Append(string3);
            sb.Append(string4);
            combinedStrings = sb.ToString();
            return combinedStrings;
        }

        public static bool Exists(string sourceString) {
            bool exists = false;

            exists = !string.IsNullOrEmpty(sourceString);

            return exists;
        }

        /// <summary>
        /// Both strings are tested. The result is true only when both have text, so Exists("a", "")
        /// is false.
        /// </summary>
        public static bool Exists(string sourceString, string sourceString2) {
            bool exists = false;

            bool source1Exists = Exists(sourceString);
            bool source2Exists = Exists(sourceString2);

            exists = (source1Exists ? source2Exists : false);

            return exists;
        }

        /// <summary>
        /// With textMustExist true, which is the default, a null or empty string on either side
        /// gives false, so two empty strings are not equal. With it false, string.Compare decides:
        /// two nulls are equal, and null versus "" is not.
        /// </summary>
        public static bool IsEqual(string sourceString, string sourceString2, bool textMustExist = true,
                                   bool caseMustMatch = false) {
            bool isEqual = false;
            bool eitherIsNullOrEmpty = false;
            int stringCompareResult = 0;

            if (textMustExist) {
                eitherIsNullOrEmpty = !TextHelper.Exists(sourceString, sourceString2);
            }
            if (!eitherIsNullOrEmpty) {
                // compare the two
                if (caseMustMatch) {
                    stringCompareResult = string.Compare(sourceString, sourceString2, false);
                        // case-sensitive, text must be exact reference
                }
                else {
                    // The comparison uses the current culture. For example, IsEqual("Rook",
                    // "rook") is true, while with caseMustMatch true it is false.
                    stringCompareResult = string.Compare(sourceString, sourceString2, true); // non case-sensitive
                }

                isEqual = (stringCompareResult == 0); // two strings are equal
            }
            return isEqual;
        }

        #endregion
    }
}
