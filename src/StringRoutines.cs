/*
 * Static string helpers for escaping, quoting, filtering to an allowed character set, writing
 * dates as compact digits and ordering space-separated words.
 */
using System;

namespace Zenlaza
{
    class StringRoutines
    {
        /// <summary>
        /// Puts a backslash before every occurrence of the character, so it's escaped on the
        /// apostrophe becomes it\'s. Existing backslashes are left as they are.
        /// </summary>
        public static string EscapeString(string strString, char strEscapeCharacter)
        {
            return strString.Replace(strEscapeCharacter.ToString(), "\\" + strEscapeCharacter);
        }

        public static string AppendQuotes(string strString)
        {
            strString = '\'' + strString + '\'';
            return strString;
        }

        public static string AppendDoubleQuotes(string strString)
        {
            strString = '"' + strString + '"';
            return strString;
        }

        /// <summary>
        /// Trims first, then keeps only characters in the allowed list. Matching is case-sensitive,
        /// so " ab-C1 " becomes "-C1".
        /// </summary>
        public static string CleanAlfaNumeric(string strString)
        {
            strString = strString.Trim();
            string strCleanString = "";
            string strValidCharacters = " ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789.,-";

            for (int intIndex = 0; intIndex <= strString.Length - 1; intIndex++)
            {
                if (strValidCharacters.IndexOf(strString[intIndex]) >= 0)
                    strCleanString += strString[intIndex];
            }
            return strCleanString;
        }
        public static string DateToUnidate(DateTime dteValue)
        {
            // Zero-pads to four-digit year, two-digit month and two-digit day, so year 7, month 3,
            // day 5 gives "00070305". The time of day is ignored.
            return string.Format("{0:D4}",dteValue.Date.Year) + string.Format("{0:D2}",dteValue.Date.Month) + string.Format("{0:D2}",dteValue.Date.Day);  
        }

        /// <summary>
        /// Splits on single spaces, sorts with the default comparison and reverses when blnAlpha is
        /// false, so "c a b" with false gives "c b a".
        /// </summary>
        public static string Sort(string strText, bool blnAlpha)
        {
            string[] words;
            char[] cTrim = { ' ' };

            words = strText.Split(cTrim);
            Array.Sort(words);

            if(!blnAlpha)
                Array.Reverse(words);

            return string.Join(" ", words);
         
        }
        public static string Sort(string strText)
        {
            return Sort(strText, true);
        }

    }

}
