/*
 * Holds a labelled message stored as a string of hex digit pairs, plus a short code. It renders
 * that hex either as printable ASCII text or as space-separated byte pairs.
 */
using System.Collections.Generic;

namespace SatTerm
{
    public struct FixedMessageRecord
    {
        public string Label;
        public string Message;
        public string ShortCode;

        public string GetTextMsg()
        {
            string str = "";

            if (this.Message == null)
            {
                return str;
            }

            // An odd trailing digit is dropped and written back into Message, so the record itself
            // keeps the trimmed value. For example, "48692" becomes "4869" and yields "Hi".
            if (this.Message.Length % 2 != 0 && this.Message.Length > 0)
            {
                this.Message = this.Message.Remove(Message.Length - 1, 1);
            }


            for (int i = 0; i < this.Message.Length; i += 2)
            {
                byte result;
                // A pair that fails to parse leaves result at 0, which becomes a space like any
                // byte outside 32–126.
                byte.TryParse(this.Message.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out result);
                char result2 = '\0';
                if (result >= 32 && result <= 126)
                {
                    result2 = (char)result;
                }
                else
                {
                    result2 = ' ';

                }
                str += result2.ToString();
            }
            return str;
        }

        public string GetHexMsg()
        {
            int i;
            string hex = "";
            string hex2 = "";
            if (this.Message.Length==0) { return hex; }
            for (i = 0; i < Message.Length; i += 2)
            {
                // The last group may be a single digit, so "ABC" gives "AB C". The check below
                // keeps a space from following the final group.
                hex2 = Message.Substring(i, System.Math.Min(2, Message.Length - i));
                hex += hex2;
                if (i < (Message.Length - 2))
                {
                    hex += " ";
                }
            }
            return hex;
        }
    }

}
