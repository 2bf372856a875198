using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The settings of one terminal session, read from and written to a session file (.ssf).
    /// The file is plain text, one "Name=Value" line per setting, for example
    /// "ComPort=COM5" or "Settings=19200,None,8,One". Values that a file does not hold read as "".
    /// </summary>
    public class Session_Files
    {
        private const string ComPort = "ComPort";
        private const string Settings = "Settings";
        private const string FlowType = "FlowType";
        private const string SimType = "SimType";
        private const string CallType = "CallType";
        private const string NumType = "NumType";
        private const string ModemType = "ModemType";
        private const string VerType = "VerType";
        private const string EchoType = "Echo";
        private const string WebIPAddress = "WebIPAddress";
        private const string ImmediateSMS = "ImmediateSMS";
        private const string DevInfoText = "DevInfoText";
        private const string DevInfoID = "DevInfoID";
        private const string ConnectWhenPresent = "ConnectWhenPresent";
        private const string RingType = "Ring";
        private const string AutoSMS = "AutoSMS";
        private const string ForceAllRelSMS = "ForceAllRelSMS";
        private const string TimeStamp = "TimeStamp";
        private const string AutoSave = "AutoSave";

        /// <summary>The order in which the settings are written.</summary>
        private static readonly string[] Names = { ComPort, Settings, FlowType, SimType, CallType, NumType, ModemType, VerType,
                                                   EchoType, WebIPAddress, ImmediateSMS, DevInfoText, DevInfoID, ConnectWhenPresent,
                                                   RingType, AutoSMS, ForceAllRelSMS, TimeStamp, AutoSave };

        private Dictionary<string, string> values = new Dictionary<string, string>();

        #region File

        /// <summary>
        /// Reads a session file. Returns 1 when the file was read and holds the port settings,
        /// 0 when it is missing, cannot be read, or holds no port settings; the settings read
        /// before are then left as they were.
        /// </summary>
        public int ReadSessionFileContent(string fileName)
        {
            Dictionary<string, string> read = new Dictionary<string, string>();
            try
            {
                foreach (string line in File.ReadAllLines(LocalPath(fileName)))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                    {
                        read[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
            // The terminal converts the baud rate and data bits to numbers, so a file without
            // them is no session file.
            string[] settings = read.ContainsKey(Settings) ? read[Settings].Split(',') : new string[0];
            int number;
            if (settings.Length < 3 || !int.TryParse(settings[0], out number) || !int.TryParse(settings[2], out number))
            {
                return 0;
            }
            values = read;
            return 1;
        }

        /// <summary>
        /// Writes the session to a file, creating its folder when needed. A failure is reported
        /// to the user and the file is left as it was.
        /// </summary>
        public void WriteSessionFile(string fileName)
        {
            try
            {
                string path = LocalPath(fileName);
                string folder = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                List<string> lines = new List<string>();
                foreach (string name in Names)
                {
                    lines.Add(name + "=" + Get(name));
                }
                File.WriteAllLines(path, lines.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not save the session file " + fileName + ": " + ex.Message, "Error");
            }
        }

        /// <summary>
        /// The program builds its paths with backslashes; on systems whose separator is another
        /// character they are turned into that one.
        /// </summary>
        private static string LocalPath(string fileName)
        {
            return fileName.Replace('\\', Path.DirectorySeparatorChar);
        }

        private string Get(string name)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : "";
        }

        private void Set(string name, string value)
        {
            // A line break would split the setting over two lines of the file.
            values[name] = (value ?? "").Replace("\r", "").Replace("\n", "");
        }

        #endregion

        #region Setters

        public void set_com_port(string s) { Set(ComPort, s); }
        public void set_settings(string s) { Set(Settings, s); }
        public void set_flow_type(string s) { Set(FlowType, s); }
        public void set_sim_type(string s) { Set(SimType, s); }
        public void set_call_type(string s) { Set(CallType, s); }
        public void set_num_type(string s) { Set(NumType, s); }
        public void setModemType(string s) { Set(ModemType, s); }
        public void setVerType(string s) { Set(VerType, s); }
        public void set_echo_type(string s) { Set(EchoType, s); }
        public void SetWebIPAddress(string s) { Set(WebIPAddress, s); }
        public void setImmediateSMSType(string s) { Set(ImmediateSMS, s); }
        public void setDevInfoText(string s) { Set(DevInfoText, s); }
        public void setDevInfoID(string s) { Set(DevInfoID, s); }
        public void connectWhenPresentCheckBox(string s) { Set(ConnectWhenPresent, s); }
        public void set_ring_type(string s) { Set(RingType, s); }
        public void setAutoSMSType(string s) { Set(AutoSMS, s); }
        public void SetForceAllRelSMS(string s) { Set(ForceAllRelSMS, s); }
        public void setTimeStampType(string s) { Set(TimeStamp, s); }
        public void setAutoSaveType(string s) { Set(AutoSave, s); }

        #endregion

        #region Getters

        public string get_com_port() { return Get(ComPort); }
        public string get_settings() { return Get(Settings); }
        public string get_flow_type() { return Get(FlowType); }
        public string get_sim_type() { return Get(SimType); }
        public string get_call_type() { return Get(CallType); }
        public string get_num_type() { return Get(NumType); }
        public string getModemType() { return Get(ModemType); }
        public string getVerType() { return Get(VerType); }
        public string get_echo_type() { return Get(EchoType); }
        public string GetWebIPAddress() { return Get(WebIPAddress); }
        public string getImmediateSMSType() { return Get(ImmediateSMS); }
        public string GetDevInfoText() { return Get(DevInfoText); }
        public string GetDevInfoID() { return Get(DevInfoID); }
        public string getConnectWhenPresentType() { return Get(ConnectWhenPresent); }
        public string get_ring_type() { return Get(RingType); }
        public string getAutoSMSType() { return Get(AutoSMS); }
        public string GetForceAllRelSMS() { return Get(ForceAllRelSMS); }
        public string GetTimestamp() { return Get(TimeStamp); }
        public string GetAutosave() { return Get(AutoSave); }

        #endregion
    }
}
