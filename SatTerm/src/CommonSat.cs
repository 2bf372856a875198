using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixretec.ModemDetails;

namespace SatTerm
{
    /// <summary>
    /// Helpers the SatTerm windows share (Program.CommonSat): reading values out of modem
    /// replies, escaping text for AT commands, and minimising, restoring or closing the windows
    /// owned by the main window.
    /// </summary>
    public class CommonSat
    {
        /// <summary>The model last identified on the connected modem (a MODEM_VERSION name).</summary>
        private string modemConnected = "";

        /// <summary>The version string of the model last chosen as the device type.</summary>
        private string modemChosenDropdown = "";

        /// <summary>
        /// The name and version shown in the title bar, for example "SatTerm 3.0.0". It is also
        /// the name of the installation folder that holds the manual.
        /// </summary>
        public string CurrentVer()
        {
            Version version = typeof(CommonSat).Assembly.GetName().Version;
            return "SatTerm " + version.Major + "." + version.Minor + "." + version.Build;
        }

        /// <summary>The file name of the manual inside the installation folder.</summary>
        public string CurrentPdf()
        {
            return "\\SatTerm Software Manual.pdf";
        }

        /// <summary>
        /// The value that follows a tag in a modem reply, up to the end of its line; "" when the
        /// tag is not there. For example ("^PUPD:1\r\n\r\nOK", "^PUPD:") gives "1".
        /// </summary>
        public string Findstringinstring(string reply, string tag)
        {
            int start = reply.IndexOf(tag);
            if (start == -1)
            {
                return "";
            }
            start += tag.Length;
            int end = reply.IndexOfAny(new char[] { '\r', '\n' }, start);
            if (end == -1)
            {
                end = reply.Length;
            }
            return reply.Substring(start, end - start).Trim();
        }

        /// <summary>
        /// The part of a reply from start up to end (not included), for example the "^S0:3,1" line
        /// of an AT^S? reply given the positions of "^S0" and of the line end after it.
        /// </summary>
        public string GetValue(int start, int end, string reply)
        {
            return reply.Substring(start, end - start);
        }

        /// <summary>
        /// The reply with its tag taken out, for example ("^GSMSIM:", "^GSMSIM:1") gives "1".
        /// </summary>
        public string RemoveString(string tag, string reply)
        {
            return ProcessingData.RemoveString(tag, reply);
        }

        /// <summary>
        /// True when a SHOUT ts firmware string names version 2.1.5 or later, whose address book
        /// entries have a group; for example "SHOUT ts V2.1.5" or "SHOUT ts V2.2.0".
        /// </summary>
        public bool ShouldGroupbeVisible(string modemString)
        {
            Match match = Regex.Match(modemString ?? "", @"V(\d+)\.(\d+)\.(\d+)");
            if (!match.Success)
            {
                return false;
            }
            Version version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            return version >= new Version(2, 1, 5);
        }

        /// <summary>
        /// Text for an AT command argument in double quotes: each backslash is doubled and each
        /// double quote gets a backslash before it, so "a\b" becomes a\\b and say "hi" becomes
        /// say \"hi\".
        /// </summary>
        public string ToSendWithEscapeChars(string text)
        {
            return (text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// As ToSendWithEscapeChars, for text read from a file and sent in an AT command: line
        /// breaks are also taken out, since they would end the command early.
        /// </summary>
        public string ToSendWithEscapeCharsIDSend(string text)
        {
            return ToSendWithEscapeChars((text ?? "").Replace("\r", "").Replace("\n", ""));
        }

        /// <summary>
        /// The bytes sent to the modem for a text: one byte per character, in the same code page
        /// (1252) as the received text is read with.
        /// </summary>
        public byte[] StrToByteArray(string text)
        {
            return Encoding.GetEncoding(1252).GetBytes(text);
        }

        /// <summary>True when the file exists and another program holds it open.</summary>
        public bool FileIsLocked(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            try
            {
                using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        /// <summary>Records the model identified on the connected modem.</summary>
        public void SetmodemConnected(string modem)
        {
            modemConnected = modem;
        }

        /// <summary>Records the version string of the chosen device type.</summary>
        public void SetmodemChosenDropdown(string version)
        {
            modemChosenDropdown = version;
        }

        /// <summary>Minimises every window the main window owns, with it.</summary>
        public void MinimizeAllChildForms(Form parent)
        {
            foreach (Form child in parent.OwnedForms)
            {
                child.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>Restores every window the main window owns, with it.</summary>
        public void MaxminzeAllChildForms(Form parent)
        {
            foreach (Form child in parent.OwnedForms)
            {
                child.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>Closes every window the main window owns, as when the modem is gone.</summary>
        public void CloseAllForms(Form parent)
        {
            foreach (Form child in parent.OwnedForms.ToArray())
            {
                child.Close();
            }
        }
    }
}
