using System.Collections.Generic;
using Ixretec.ModemDetails;
using Xunit;

namespace SatTerm.Tests
{
    public class ModemDetailsTests
    {
        static string Stored(int n, string entries)
        {
            return "\r\nSTORED PROFILE " + n + ":\r\n\r\n" + entries + "\r\n";
        }

        [Fact]
        public void SplitsASettingsDumpIntoNamedGroups()
        {
            // Reply to AT&Y?&V&VT: the &V block (general profiles), then the &VT block (tracking).
            string dump = "AT&Y?&V&VT\r\r\n1\r\n\r\nACTIVE PROFILE:\r\n\r\n^GAO:9\r\n"
                + Stored(0, "^GAO:1 ^GSMTCPD:\"1.2.3.4:80\" ^SSI:1") + Stored(1, "^GAO:0")
                + "\r\nACTIVE PROFILE:\r\n\r\n^TBR:9\r\n";
            for (int i = 0; i < 12; i++)
                dump += Stored(i, "^TBR:" + i + " ^TBRA:60.0 ^RF:" + i + " ^CAL:1");
            var groups = new Modem_9602GSM120().GetATCommandList(dump + "\r\nOK\r\n");

            Assert.Equal("1", groups["YProfile"]["Y"]);
            Assert.Equal("1.2.3.4:80", groups["General0a"]["^GSMTCPD"]);
            Assert.Equal("0", groups["General1a"]["^GAO"]);
            Assert.False(groups["General1b"].ContainsKey("^SSI"));
            Assert.Equal("7", groups["Trk7a"]["^TBR"]);
            Assert.Equal("60.0", groups["Trk7a"]["^TBRA"]);
            // The last profile ends with the line holding ^RF, so ^CAL after it is still read.
            Assert.Equal("11", groups["Trk11a"]["^RF"]);
            Assert.Equal("1", groups["Trk11c"]["^CAL"]);
        }

        [Fact]
        public void ReadsASavedSettingsFile()
        {
            string file = "AT^RUP=12345678\r\n"
                + "AT*G1+UPSD=0,1,\"my apn\"+UCSD=0,0,\"+15551234\"\r\n"
                + "AT^ID=0,\"temp id\"&W1Z0\r\n"
                + "AT^GAO=1^GSMTCPD=\"a^b\"&W0Z1\r\n"
                + "AT^GAO=0&W1\r\n"
                + "AT^TBR=1440.0^TBRA=60.0\r\nAT^LNK=2^CAL=1&WT0\r\n"
                + "False\r\n";
            var groups = new Modem_9602GSM120().RetriveATCommandList(file);

            Assert.Equal("my apn", groups["UPSD_UCSD"]["+UPSD=0,1,"]);
            Assert.Equal("+15551234", groups["UPSD_UCSD"]["+UCSD=0,0,"]);
            Assert.Equal("0,temp id", groups["Other"]["^ID"]);
            Assert.Equal("a^b", groups["General0a"]["^GSMTCPD"]);
            Assert.Equal("0", groups["General1a"]["^GAO"]);
            Assert.Equal("1440.0", groups["Trk0a"]["^TBR"]);
            Assert.Equal("2", groups["Trk0b"]["^LNK"]);
            Assert.False(groups.ContainsKey("Trk1a"));
        }

        [Fact]
        public void ReturnsTheEncryptionCommandsPinsAndAclOfAFile()
        {
            string file = "AT^CPASS='',''\r\nAT^ACLPIN='12^4'\r\nAT^TBR=5\r\n"
                + "True\r\nAT^CCOP='temp password','p\\'w'\r\nAT^KZ='p\\'w'\r\n"
                + "AT^KE='p\\'w','0123'\r\nAT^KE='p\\'w','0123'\r\nATZ0^UE='p\\'w',1&W0Z1^UE='p\\'w',1&W1\r\n"
                + "^ACLSET: [16 character HEX number]\r\n0001 Allow SMS\r\n";
            var modem = new Modem_ShoutNanoTs();
            var groups = modem.RetriveATCommandList(file);

            var commands = modem.RetriveEncryptionCommand();
            Assert.Equal(new[] { "^CCOP", "^KZ", "^KE", "^UE" }, commands.Keys);
            Assert.Equal("AT^KE='p\\'w','0123'", commands["^KE"]);
            Assert.Equal("5", groups["Generala"]["^TBR"]);
            Assert.Equal("0", modem.RetriveHelpPinflag()["^CPASS"]);
            Assert.Equal("12^4", modem.RetriveHelpPin()["^ACLPIN"]);
            Assert.Equal("Allow SMS", groups["ACLSET="]["0001"]);
            // A later file without encryption hands on none of the earlier file's commands.
            modem.RetriveATCommandList("AT^TBR=5\r\nFalse\r\n");
            Assert.Empty(modem.RetriveEncryptionCommand());

            var plain = new Modem_ShoutNanoTs();
            plain.RetriveATCommandList("AT^TBR=5\r\nFalse\r\n");
            Assert.Empty(plain.RetriveEncryptionCommand());
        }

        [Fact]
        public void MissingSectionsAndSeveralCommas()
        {
            int position = 5;
            Assert.Equal("-1", ProcessingData.ToDecodeAtCommand("STORED PROFILE 2:\r\n\r\n", "STORED PROFILE 3:\r\n\r\n", false,
                Stored(2, "^TBR:1"), ref position));
            Assert.Equal(5, position);

            var groups = new Modem_9603_AN().RetriveATCommandList("AT^ALTMGUESS=45.5,-75.25,100,1,2,3,500,60^ID=0,\"x\"&W1Z0\r\nFalse\r\n");
            Assert.Equal("-75.25", groups["Other"]["^ALTMGUESS-2"]);
            Assert.Equal("60", groups["Other"]["^ALTMGUESS-8"]);
            Assert.Equal("0,x", groups["Other"]["^ID"]);
        }

        [Fact]
        public void ReadsTheTerminalsSingleQueryReplies()
        {
            var d = new Dictionary<string, string>();
            ProcessingData.GetUe("AT^UE?\r\r\n^UE:1\r\nEncryption Currently Enabled\r\nSet to be Enabled Next Power Cycle\r\n\r\nOK\r\n", ref d);
            ProcessingData.GetUpsdUcsd("\r\n+UPSD: 0,1,\"apn\"\r\n+UCSD: 0,2,\"user\"\r\n", ref d);
            ProcessingData.GetAclSet("\r\n^ACLSET: [16 character HEX number]\r\n0002 Allow data\r\n", ref d);

            Assert.Equal("1", d["^UE-1"]);
            Assert.Equal("Set to be Enabled Next Power Cycle", d["^UE-3"]);
            Assert.Equal("apn", d["+UPSD=0,1,"]);
            Assert.Equal("user", d["+UCSD=0,2,"]);
            Assert.Equal("Allow data", d["0002"]);
            Assert.Equal("^DLR: 120", ProcessingData.Lookforform("?", "AT^DLR?\r\r\n^DLR: 120\r\n\r\nOK\r\n"));
            Assert.Equal(new List<string> { "Lat,Lng", "1,2" }, ProcessingData.WayPoint_Store("AT^WPR\r\r\nLat,Lng\r\n^WPR:1,2\r\nOK\r\n"));
        }
    }
}
