using System.IO;
using System.Text;
using Ixretec.ConfigFromFile;
using Xunit;

namespace SatTerm.Tests
{
    public class ConfigFromFileTests
    {
        // The signature the program gives the codec at start-up ("sncf").
        private static readonly byte[] Sncf = { 0x73, 0x6E, 0x63, 0x66 };

        [Fact]
        public void ReadsAPlainSavedConfigurationFile()
        {
            SecureConfigCodec.GetSignature(Sncf);
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "SHOUT ts V1_0\r\nAT^ERF=1\r\n");
            IxretecFile f = new IxretecFile();

            byte[] bytes = f.convertFiletoByte(path);
            string contents = f.convertBytetoString(bytes);
            Assert.Equal("SHOUT ts V1_0", f.findModemName(contents));
            Assert.Equal(contents, f.checkBytesSecure(bytes, "SHOUT ts V1_0"));
            Assert.Equal("SHOUT ts V1_0", f.getTypeForNum(16));
            File.Delete(path);
        }

        [Fact]
        public void KnowsTheLastModelsTheProgramNumbers()
        {
            IxretecFile f = new IxretecFile();
            Assert.Equal(1, f.checkFileToModUsed("SHOUT nano 200 V1_0", 52));
            Assert.Equal(-1, f.checkFileToModUsed("SHOUT ts V1_0", 50));
        }

        [Fact]
        public void EncodesAndDecodesAnSncfFile()
        {
            SecureConfigCodec.GetSignature(Sncf);
            string text = "SHOUT nano V1_5\r\nAT^ERF=1\r\n";
            byte[] enc = SecureConfigCodec.Encode(text, "<NANO_V1_5_CONFIG_KEY>");
            Assert.True(SecureConfigCodec.IsSecure(enc));
            Assert.Equal(text, SecureConfigCodec.DecodeAsString(enc, "<NANO_V1_5_CONFIG_KEY>"));
            Assert.False(SecureConfigCodec.IsSecure(Encoding.UTF8.GetBytes(text)));

            // A saved sncf file whose name line cannot be read is decoded with the nano key.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, enc);
            IxretecFile f = new IxretecFile();
            Assert.Equal(text, f.checkBytesSecure(f.convertFiletoByte(path), ""));
            File.Delete(path);

            enc[10] ^= 1;   // a damaged file fails the checksum
            Assert.False(SecureConfigCodec.IsSecure(enc));
        }

        [Theory]
        [InlineData("Shout V1_0")]
        [InlineData("A3LA-XGS")]
        public void LoadsTheEncryptionFlagAndPasswordLines(string modem)
        {
            IxretecFile f = new IxretecFile();
            string contents = modem + "\r\nline1\r\nline2\r\nline3\r\nFalse\r\n^CCOP='pw'\r\n";
            Assert.Equal(0, f.loadFile(contents, modem));
            Assert.Equal("True", f.generateConfigureLPLineBool());
            Assert.Equal("^CCOP='pw'", f.generateConfigureLPLinePW());
        }
    }
}
