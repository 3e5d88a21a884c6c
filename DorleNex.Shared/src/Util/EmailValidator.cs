/*
 * Checks an email address against an anchored regular expression built from pieces: a local part
 * of dot-atoms or quoted strings joined by dots, then an @, then a domain of dot-atoms or
 * bracketed literals joined by dots.
 */
using System.Text.RegularExpressions;

namespace DorleNex.Shared.Util
{
    public class EmailValidator
    {
        /// <summary>
        /// Returns true if the passed in email address is valid, false otherwise.
        /// </summary>
        public static bool ValidEmailAddress(string emailAddress)
        {
            string strValidChars = "[^\\x0d\\x22\\x5c\\x80-\\xff]";
            string strDotAtom = @"[^\x00-\x20\x22\x28\x29\x2c\x2e\x3a-\x3c\x3e\x40\x5b-\x5d\x7f-\xff]+";
            string strQuotedString = @"\x22(" + strValidChars + "|" + @"\x5c[\x00-\x7f]" + @")*\x22";
            string strLocalPart = "(" + strDotAtom + "|" + strQuotedString + ")";
            string strValidDomainChars = "[^\\x0d\\x5b-\\x5d\\x80-\\xff]";
            string strInBracketChar = @"\x5c[\x00-\x7f]";
            string strDomainLiteral = @"\x5b(" + strValidDomainChars + "|" + strInBracketChar + @")*\x5d";
            string strSubDomainName = strDotAtom;
            string strSubDomain = "(" + strSubDomainName + "|" + strDomainLiteral + ")";
            string strDomain = strSubDomain + @"(\x2e" + strSubDomain + ")*";
            string strLocalParts = strLocalPart + @"(\x2e" + strLocalPart + ")*";
            string strEmailRegEx = strLocalParts + @"\x40" + strDomain;


            Regex r = new Regex(@"^" + strEmailRegEx + "$");

            // A null address makes IsMatch throw ArgumentNullException.
            return r.IsMatch(emailAddress);
        }
    }
}
