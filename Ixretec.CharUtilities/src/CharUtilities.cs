using System;
using System.Collections.Generic;

namespace Ixretec.CharUtilities
{
    public  class CharUtilities
    {
      
        /// <summary>
        /// Removes every character except digits and '#', '+', ';', '*' and returns how many were
        /// removed. For example, "+1 (23)" becomes "+123" and the method returns 3.
        /// </summary>
        public static int UpdateNumberForNumberToDialRange(ref string s)
        {
            int i;
            char c;
            int nFieldLen = s.Length;

            // Walks from the end so that Remove does not shift characters that have not been
            // checked yet.
            for (i = nFieldLen - 1; i >= 0; i--)
            {
                c = s[i];
                if ((c != '0') && (c != '1') && (c != '2') && (c != '3') &&
                    (c != '4') && (c != '5') && (c != '6') && (c != '7') &&
                    (c != '8') && (c != '9') 
                    && (c != '#') && (c != '+') && (c != ';') && (c != '*') )
                {
                    s = s.Remove(i, 1);
                }
            }

            return nFieldLen - s.Length;
        }

        /// <summary>
        /// Builds a new string and returns the number of characters dropped. An empty input returns
        /// 0 and stays empty.
        /// </summary>
        public static int UpdateForA3LATSSEmailField(ref string s)
        {
            int i;
            string ss = "";
            char c;
            int numDeleted = 0;

            for (i = 0; i < s.Length; i++)
            {
                c = s[i];
                // Keeps '!' through 'Z', '_' and 'a' through 'z'. Drops space, control characters,
                // '[', '\\', ']', '^', '`' and everything above 'z'. For example, "a b[c" becomes
                // "abc" and the method returns 2.
                if ((c <= ' ') ||  ((c > 'Z') && (c < '_') ||  (c == '`') || (c > 'z')))
                {
                    numDeleted++;
                }
                else
                {
                    ss += c;
                }
            }

            s = ss;
            return numDeleted;
        }

        /// <summary>
        /// Counts the number of times subStr occurs in str
        /// </summary>
        public static int CountSubstr(string str, string subStr)
        {
            int subStrLength = subStr.Length;
            int numSubStrOccurrences = 0;
            int startPos = 0;
            int foundPos = 0;
            while (true)
            {
                foundPos = str.IndexOf(subStr, startPos);
                if (foundPos == -1)
                {
                    break;
                }
                else
                {
                    // Searching resumes after the whole match, so overlapping matches are not
                    // counted. "aaaa" with "aa" gives 2.
                    startPos = foundPos + subStrLength;
                    numSubStrOccurrences++;
                }
            }

            return numSubStrOccurrences;
        }

        public static string FilterBackSpace(string str)
        {
            string fltStr = str;
            bool done = false;
            int pos;

            if (fltStr == "")
            {
                return "";
            }

            while (!done)
            {
                pos = fltStr.IndexOf('\b');
                if (pos != -1)
                {
                   if (pos == 0)
                   {
                     fltStr = fltStr.Remove(0, 1);
                   }
                   else
                   {
                     // Removes the backspace together with the character before it, so "ab\bc"
                     // becomes "ac". A backspace at position 0 has nothing before it and is
                     // dropped alone.
                     fltStr = fltStr.Remove(pos - 1, 2);
                   }
                }
                else
                {
                    done = true;
                }

                // Stops the loop once everything has been erased. IndexOf on an empty string would
                // also return -1.
                if (fltStr.Length == 0)
                {
                    done = true;
                }
            }
            return fltStr;
        }

        public static string ConvertToUpper(string str)
        {
            int len = str.Length;
            string sToReturn = "";

            for (int i = 0; i < len; i++)
            {
                    sToReturn += char.ToUpper(str[i]);
            }

            return sToReturn;
        }



        /// <param name="str">String to erase chars from</param>
        /// <param name="charsToErase">Characters to erase from str</param>
        /// <returns>Number of chars erased</returns>
        public static int EraseCharsInString(ref string str, 
                                                        string charsToErase)
        {
            int numCharsErased = 0;
            // Goes backwards so that removing a character leaves the indices still to be checked
            // unchanged.
            for (int loopInd = str.Length - 1; loopInd >= 0;
                                                              loopInd--)
            {
                string temp = "";
                temp += str[loopInd];
                // Each character is tested as a one-character string against the set of characters
                // to erase.
                if (charsToErase.IndexOf(temp)
                 !=
                 -1)
                {
                    str = str.Remove(loopInd, 1);
                    numCharsErased++;
                }
            }
            return numCharsErased;
        }

        /// <param name="str">
        ///    String to check if contains only printable characters
        /// </param>
        /// <returns>
        /// returns true if str contains all printable characters else returns false
        /// </returns>
        public static bool ContainsOnlyPrintable(string str)
        {
            int loopInd;

            for (loopInd = 0; loopInd < str.Length; loopInd++)
            {
                // Only ASCII 32 (space) through 126 ('~') count as printable. An empty string
                // returns true.
                if (  (((int) str[loopInd]) < 32) 
                    ||
                    (((int) str[loopInd]) > 126)
                   )
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        ///  When JSON output normal strings are included in double quotes
        ///  For example:
        ///          {"profileName":"SIP Office (North America) 01",
        ///  "statusSummary":
        ///  If the normal string has double quotes or backslashes within it,
        ///  then those need to be escaped using a backslash
        /// </summary>
        public static string UpdateForQuotes(string s)
        {
            int i;
            string ss = "";

           for (i = 0; i < s.Length; i++)
           {
                if (s[i] == '"')
                {
                    // Each double quote is replaced by a backslash followed by the quote, and each
                    // backslash by two. Other characters are copied unchanged.
                    ss += "\\\"";
                }
                else if (s[i] == '\\')
                {
                    ss += "\\\\";
                }
                else
                {
                    ss += s[i];
                }
           }

           return ss;
        }

        
    }
}
