/*
 * Adds a string extension that returns a copy without spaces, carriage returns or line feeds. Tabs
 * and other whitespace are kept.
 */
using System.Text;

namespace SatTerm
{
    static class StringExtensions
    {
        public static string RemoveWhiteSpaces(this string s)
        {
            StringBuilder filtered = new StringBuilder();

            foreach (var t in s)
            {
                char ch = t;
                if (ch != ' ' && ch != '\r' &&
                    ch != '\n')
                {
                    filtered.Append(ch);
                }
            }
            return filtered.ToString();
        }
    }
}
