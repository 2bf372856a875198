using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixretec.ModemDetails
{
    /// <summary>
    /// Parsing helpers shared by the Modem_* classes and the terminal. Input formats read here:
    /// <para>Settings dump, the reply to AT&amp;Y?&amp;V or AT&amp;Y?&amp;V&amp;VT (CRLF line ends):
    /// "\r\n&lt;Y&gt;\r\n", then "ACTIVE PROFILE:\r\n\r\n", "STORED PROFILE 0:\r\n\r\n" and
    /// "STORED PROFILE 1:\r\n\r\n", each followed by that profile's entries; &amp;VT repeats the block
    /// with "ACTIVE PROFILE:" and "STORED PROFILE 0:" to "STORED PROFILE 11:". A profile's entries are
    /// NAME:VALUE items separated by spaces, for example "^TBR:1440.0 ^TTKT:5 *S0 ^ID:0,"temp id"",
    /// and stand on one line, since the last tracking profile is cut at the end of the line holding
    /// its end command (^RF or ^DFRA).</para>
    /// <para>Saved settings file (the text after its model-name line): AT command lines such as
    /// "AT^TBR=1440.0^TTKT=5&amp;WT0". A line ending in a save command closes a section: "&amp;W1Z0"
    /// closes "Other", "&amp;W0Z1" closes "G0", "&amp;W1" closes "G1", "&amp;WTn" closes "GTn".
    /// Single-profile models have no save commands, and all their lines form "Other". Then comes a
    /// line "True" or "False"; after "True", the encryption command lines (AT^CCOP, AT^KZ, AT^KE,
    /// AT^KD, and the ATZ0^UE=...&amp;W1 line). Last, optionally, the line
    /// "^ACLSET: [16 character HEX number]" and one "key value" line per ACL entry.</para>
    /// <para>Entry rule for both: NAME counts where it is not followed by a letter (so "^TBR" is not
    /// read from "^TBRA"); one ':' or '=' and any spaces after it are skipped, and the value runs to a
    /// space, a line end or the next command (^, +, * or &amp; before a letter). Quoted text (' or ",
    /// \ escapes) may hold any of those; the quote marks are dropped. A NAME that carries its first
    /// parameters, such as "+UPSD=0,1,", takes the rest as its value.</para>
    /// <para>Single-query replies read for the terminal may hold the echoed command and the final
    /// result code (OK, ERROR); both are skipped. Each member tells its reply's lines.</para>
    /// </summary>
    public static class ProcessingData
    {
        /// <summary>Returns the text between startMarker and endMarker, trimmed, searching from
        /// position; "-1" when either marker is missing. position moves to the end marker, so the
        /// next call can start at it. With throughEndLine the text runs on to the end of the line
        /// that holds the end marker, and position moves past it.</summary>
        public static string ToDecodeAtCommand(string startMarker, string endMarker, bool throughEndLine, string wholeStr, ref int position)
        {
            if (wholeStr == null || position < 0 || position > wholeStr.Length)
                return "-1";
            int start = wholeStr.IndexOf(startMarker, position, StringComparison.Ordinal);
            if (start < 0)
                return "-1";
            start += startMarker.Length;
            int end = wholeStr.IndexOf(endMarker, start, StringComparison.Ordinal);
            if (end < 0)
                return "-1";
            if (throughEndLine)
            {
                end = wholeStr.IndexOfAny(new[] { '\r', '\n' }, end + endMarker.Length);
                if (end < 0)
                    end = wholeStr.Length;
            }
            position = end;
            return wholeStr.Substring(start, end - start).Trim();
        }

        /// <summary>Values of the listed commands found in a dump section, keyed by command
        /// name. Commands not in the text get no key.</summary>
        public static Dictionary<string, string> DecodeAtCommandStringToList(string section, string[] commands)
        {
            Dictionary<string, string> found = new Dictionary<string, string>();
            DecodeAtCommandStringToListRef(section, commands, ref found);
            return found;
        }

        /// <summary>As DecodeAtCommandStringToList, adding into (or overwriting in) into.</summary>
        public static void DecodeAtCommandStringToListRef(string section, string[] commands, ref Dictionary<string, string> into)
        {
            foreach (string command in commands)
            {
                string value = FindValue(section, command);
                if (value != null)
                    into[command] = value;
            }
        }

        /// <summary>Values of the listed commands in a section of a saved settings file.</summary>
        public static Dictionary<string, string> DecodeAtCommandStringToListEdit(string section, string[] commands)
        {
            Dictionary<string, string> found = new Dictionary<string, string>();
            DecodeAtCommandStringToListEditref(section, commands, ref found);
            return found;
        }

        /// <summary>As DecodeAtCommandStringToListEdit, adding into (or overwriting in) into. The
        /// "AT" before each line's first command is not part of any command name, so the same
        /// entry rule reads the file's command lines.</summary>
        public static void DecodeAtCommandStringToListEditref(string section, string[] commands, ref Dictionary<string, string> into)
        {
            DecodeAtCommandStringToListRef(section, commands, ref into);
        }

        /// <summary>The value of command in data, or "" when data does not hold it.</summary>
        public static string Lookforindata(string command, string data)
        {
            return FindValue(data, command) ?? "";
        }

        /// <summary>Splits a saved settings file into its "Other", "G0", "G1" and "GT0".."GT11"
        /// sections and its "ACLSET=" block.</summary>
        public static void LoadVariables(string s, ref Dictionary<string, string> sections)
        {
            LoadSections(s, sections, true, true);
        }

        /// <summary>As LoadVariables for a file that holds only some tracking profiles (for
        /// example 0, 6, 8 to 11): each takes the number of its own "&amp;WTn".</summary>
        public static void LoadVariablesrandom(string s, ref Dictionary<string, string> sections)
        {
            LoadSections(s, sections, true, false);
        }

        /// <summary>All command lines of a single-profile file, as the one section "Other".</summary>
        public static void LoadVariablesone(string s, ref Dictionary<string, string> sections)
        {
            LoadSections(s, sections, false, false);
        }

        /// <summary>As LoadVariablesone, plus the file's "ACLSET=" block.</summary>
        public static void LoadVariable_Nano_TS(string s, ref Dictionary<string, string> sections)
        {
            LoadSections(s, sections, false, true);
        }

        /// <summary>Adds the comma-separated fields of the file's ^ALTMGUESS command as
        /// "^ALTMGUESS-1", "^ALTMGUESS-2" and so on.</summary>
        public static void LoadVariable_MultipleCommas(string s, ref Dictionary<string, string> into)
        {
            string value = FindValue(s, AltmGuess);
            if (value != null)
                AddFields(AltmGuess, value, into);
        }

        /// <summary>True when the file's encryption line says "True".</summary>
        public static bool CheckEnc(string s)
        {
            foreach (string line in Lines(s))
                if (line.Trim() == "True")
                    return true;
            return false;
        }

        /// <summary>The encryption command lines that follow "True", each whole, keyed by its
        /// command name ("^CCOP", "^KZ", "^KE", "^KD", "^UE").</summary>
        public static void LoadEncVariable(string s, ref Dictionary<string, string> into)
        {
            bool inBlock = false;
            foreach (string raw in Lines(s))
            {
                string line = raw.Trim();
                if (line.StartsWith(AclHeader, StringComparison.Ordinal))
                    break;
                if (line == "True")
                    inBlock = true;
                else if (inBlock && line.Length > 0)
                {
                    Match m = FirstCommand.Match(line);
                    if (m.Success)
                        into[m.Value] = line;
                }
            }
        }

        /// <summary>Reads the "key value" lines of an "ACLSET=" block.</summary>
        public static void GetAclSetFile(string section, ref Dictionary<string, string> into)
        {
            foreach (string raw in Lines(section))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(AclHeader, StringComparison.Ordinal))
                    continue;
                int space = line.IndexOf(' ');
                if (space < 0)
                    into[line] = "";
                else
                    into[line.Substring(0, space)] = line.Substring(space + 1).Trim();
            }
        }

        // ----- Replies to single queries (terminal). A reply may hold the echoed command and its
        // final result code; ReplyLines drops both.

        /// <summary>Reply to AT^UE?: "^UE:1", then the state of this and of the next power cycle
        /// ("Encryption Currently Enabled", "Set to be Enabled Next Power Cycle"), as "^UE-1" to
        /// "^UE-3".</summary>
        public static void GetUe(string log, ref Dictionary<string, string> into)
        {
            List<string> lines = ReplyLines(log);
            for (int i = 0; i < lines.Count && i < 3; i++)
                into["^UE-" + (i + 1)] = i == 0 ? RemoveString("^UE:", lines[0]) : lines[i];
        }

        /// <summary>Reply to AT+UPSD=0: lines "+UPSD: 0,n,value" as "+UPSD=0,n," and
        /// "+UPSDAUTH: value" as "+UPSDAUTH=".</summary>
        public static void GetUpsd(string log, ref Dictionary<string, string> into)
        {
            AddParameterLines(log, "+UPSD", into);
        }

        /// <summary>As GetUpsd, plus "+UCSD: 0,n,value" lines as "+UCSD=0,n,".</summary>
        public static void GetUpsdUcsd(string log, ref Dictionary<string, string> into)
        {
            AddParameterLines(log, "+UPSD", into);
            AddParameterLines(log, "+UCSD", into);
        }

        /// <summary>Reply to AT^ACLSET=?: the "^ACLSET:" line, then one "key value" line per
        /// entry, the same lines a saved file keeps in its "ACLSET=" block.</summary>
        public static void GetAclSet(string log, ref Dictionary<string, string> into)
        {
            GetAclSetFile(string.Join("\n", ReplyLines(log)), ref into);
        }

        /// <summary>Reply to AT^ALTMGUESS?: "^ALTMGUESS: lat,lng,alt,..." as "^ALTMGUESS-1"...</summary>
        public static void GetALTMGuess(string log, ref Dictionary<string, string> into)
        {
            List<string> lines = ReplyLines(log);
            if (lines.Count > 0)
                AddFields(AltmGuess, RemoveString(AltmGuess + ":", lines[0]), into);
        }

        /// <summary>text without remove, trimmed: ("^GSMSIM:", "^GSMSIM:3,2") gives "3,2".</summary>
        public static string RemoveString(string remove, string text)
        {
            return text.Replace(remove, "").Trim();
        }

        /// <summary>The first reply line after the last occurrence of form (the query's "?"), or
        /// after the start when form is absent; "" when there is none.</summary>
        public static string Lookforform(string form, string log)
        {
            int at = log.LastIndexOf(form, StringComparison.Ordinal);
            List<string> lines = ReplyLines(at < 0 ? log : log.Substring(at + form.Length));
            return lines.Count > 0 ? lines[0] : "";
        }

        /// <summary>Data log records, reply to AT^DLR=...: one comma-separated record a line.</summary>
        public static List<string> DataLog_Store(string log) { return Records(log, "^DLR:"); }

        /// <summary>ALTM data log records (AT^DLR=source,start,count).</summary>
        public static List<string> DataLog_StoreALTM(string log) { return Records(log, "^DLR:"); }

        /// <summary>Sand Dollar data log records.</summary>
        public static List<string> DataLog_StoreSD(string log) { return Records(log, "^DLR:"); }

        /// <summary>PUCK data log records.</summary>
        public static List<string> DataLog_StorePuck(string log) { return Records(log, "^DLR:"); }

        /// <summary>9603-AN data log records.</summary>
        public static List<string> DataLog_StoreAN(string log) { return Records(log, "^DLR:"); }

        /// <summary>Hawkeye diagnostic log records, reply to AT^DIAGLR=...</summary>
        public static List<string> DiagLog_StoreHawkeye(string log) { return Records(log, "^DIAGLR:"); }

        /// <summary>Geofence entries, reply to AT^GFR.</summary>
        public static List<string> Geofence_Store(string log) { return Records(log, "^GFR:"); }

        /// <summary>Callout entries, reply to AT^COR.</summary>
        public static List<string> Callout_Store(string log) { return Records(log, "^COR:"); }

        /// <summary>Waypoint lines, reply to AT^WPR, header line included.</summary>
        public static List<string> WayPoint_Store(string log) { return Records(log, "^WPR:"); }

        /// <summary>Canned message entries, reply to AT^MCMR.</summary>
        public static List<string> CannedMess(string log) { return Records(log, "^MCMR:"); }

        /// <summary>Address book entries, reply to AT^MABR.</summary>
        public static List<string> Address_Store(string log) { return Records(log, "^MABR:"); }

        #region Helpers
        private const string AclHeader = "^ACLSET:";
        private const string AltmGuess = "^ALTMGUESS";
        private static readonly Regex SaveCommand = new Regex(@"&W(T?)(\d+)(,'(?:[^'\\]|\\.)*')?(Z\d+)?$");
        private static readonly Regex FirstCommand = new Regex(@"[\^+*&][A-Za-z][A-Za-z0-9]*");
        private static readonly Regex ResultCode = new Regex(@"^(OK|ERROR|\+CME ERROR.*|COMMAND MODE.*)$");

        private static string[] Lines(string text)
        {
            return (text ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }

        /// <summary>Non-empty trimmed lines of a reply without the echoed command ("AT..." or
        /// "+++AT...") and the final result code.</summary>
        private static List<string> ReplyLines(string log)
        {
            List<string> lines = new List<string>();
            foreach (string raw in Lines(log))
            {
                string line = raw.Trim();
                if (line.Length == 0 || ResultCode.IsMatch(line)
                    || line.StartsWith("AT", StringComparison.OrdinalIgnoreCase)
                    || line.StartsWith("+++AT", StringComparison.OrdinalIgnoreCase))
                    continue;
                lines.Add(line);
            }
            return lines;
        }

        private static List<string> Records(string log, string label)
        {
            List<string> records = new List<string>();
            foreach (string line in ReplyLines(log))
                records.Add(line.StartsWith(label, StringComparison.Ordinal) ? line.Substring(label.Length).Trim() : line);
            return records;
        }

        private static void AddFields(string name, string value, Dictionary<string, string> into)
        {
            string[] fields = value.Split(',');
            for (int i = 0; i < fields.Length; i++)
                into[name + "-" + (i + 1)] = Unquote(fields[i].Trim());
        }

        /// <summary>Lines "+CMD: p0,p1,value" as "+CMD=p0,p1," and "+CMDAUTH: value" as
        /// "+CMDAUTH=".</summary>
        private static void AddParameterLines(string log, string command, Dictionary<string, string> into)
        {
            foreach (string line in ReplyLines(log))
            {
                if (line.StartsWith(command + "AUTH:", StringComparison.Ordinal))
                {
                    into[command + "AUTH="] = Unquote(line.Substring(command.Length + 5).Trim());
                }
                else if (line.StartsWith(command + ":", StringComparison.Ordinal))
                {
                    string[] parts = line.Substring(command.Length + 1).Trim().Split(new[] { ',' }, 3);
                    if (parts.Length >= 2)
                        into[command + "=" + parts[0].Trim() + "," + parts[1].Trim() + ","] = parts.Length == 3 ? Unquote(parts[2]) : "";
                }
            }
        }

        /// <summary>The value of name in text by the entry rule above, or null when absent.</summary>
        private static string FindValue(string text, string name)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(name))
                return null;
            bool letterEnd = char.IsLetter(name[name.Length - 1]);
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == '\\') i++;
                    else if (c == quote || c == '\n') quote = '\0';
                }
                else if (c == '"' || c == '\'')
                    quote = c;
                else if (string.CompareOrdinal(text, i, name, 0, name.Length) == 0)
                {
                    int v = i + name.Length;
                    if (letterEnd && v < text.Length && char.IsLetter(text[v]))
                        continue;
                    if (v < text.Length && (text[v] == ':' || text[v] == '='))
                        v++;
                    while (v < text.Length && text[v] == ' ')
                        v++;
                    return ReadValue(text, v);
                }
            }
            return null;
        }

        private static string ReadValue(string text, int start)
        {
            StringBuilder value = new StringBuilder();
            char quote = '\0';
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == '\\' && i + 1 < text.Length) value.Append(text[++i]);
                    else if (c == quote) quote = '\0';
                    else if (c == '\r' || c == '\n') break;
                    else value.Append(c);
                }
                else if (c == '"' || c == '\'')
                    quote = c;
                else if (char.IsWhiteSpace(c) || IsCommandStart(text, i))
                    break;
                else
                    value.Append(c);
            }
            return value.ToString();
        }

        private static bool IsCommandStart(string text, int i)
        {
            return "^+*&".IndexOf(text[i]) >= 0 && i + 1 < text.Length && char.IsLetter(text[i + 1]);
        }

        /// <summary>value without its quote marks (a backslash keeps the next character).</summary>
        private static string Unquote(string value)
        {
            StringBuilder plain = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (quote != '\0' && c == '\\' && i + 1 < value.Length) plain.Append(value[++i]);
                else if (quote != '\0' && c == quote) quote = '\0';
                else if (quote == '\0' && (c == '"' || c == '\'')) quote = c;
                else plain.Append(c);
            }
            return plain.ToString().Trim();
        }

        /// <summary>Shared by the LoadVariables family: command lines up to the "True"/"False"
        /// line go into sections (by save command when byProfile, else all into "Other"); the
        /// "^ACLSET:" block goes into "ACLSET=" when withAcl.</summary>
        private static void LoadSections(string s, Dictionary<string, string> sections, bool byProfile, bool withAcl)
        {
            StringBuilder part = new StringBuilder();
            StringBuilder acl = null;
            bool commands = true;
            foreach (string raw in Lines(s))
            {
                string line = raw.Trim();
                if (line.StartsWith(AclHeader, StringComparison.Ordinal))
                    acl = new StringBuilder();
                else if (acl != null)
                    acl.Append(line).Append("\r\n");
                else if (line == "True" || line == "False")
                    commands = false;
                else if (commands && line.Length > 0)
                {
                    part.Append(line).Append("\r\n");
                    Match m = byProfile ? SaveCommand.Match(line) : Match.Empty;
                    if (m.Success)
                    {
                        string key = m.Groups[1].Value == "T" ? "GT" + m.Groups[2].Value
                            : m.Groups[4].Success && m.Groups[2].Value == "1" ? "Other" : "G" + m.Groups[2].Value;
                        sections[key] = part.ToString().Trim();
                        part.Clear();
                    }
                }
            }
            if (!byProfile && part.Length > 0)
                sections["Other"] = part.ToString().Trim();
            if (withAcl && acl != null)
                sections["ACLSET="] = acl.ToString().Trim();
        }
        #endregion
    }
}
