using ByteArrayUtility;
using Ixretec.CharUtilities;
using Xunit;

namespace SatTerm.Tests
{
    public class ByteArrayTests
    {
        [Fact]
        public void EditsAndSearchesAByteBuffer()
        {
            ByteArrayFun fun = new ByteArrayFun();
            byte[] a = { 0, 1, 2, 3 };
            fun.AddByteArrays(ref a, new byte[] { 4, 5 });
            fun.AddUShortBigEndian(ref a, 0x0102);
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 1, 2 }, a);
            Assert.Equal(6, fun.Find(a, new byte[] { 1, 2 }, 2));
            Assert.Equal((int)ByteArrayFun.CONSTANTS.NPOS, fun.Find(a, new byte[] { 9 }, 0));
            fun.TrimToLength(ref a, 3);
            Assert.Equal(new byte[] { 5, 1, 2 }, a);
        }
    }

    public class CharUtilitiesTests
    {
        [Fact]
        public void CleansANumberToDial()
        {
            string s = "+1 (23)";
            Assert.Equal(3, CharUtilities.UpdateNumberForNumberToDialRange(ref s));
            Assert.Equal("+123", s);
            Assert.Equal(2, CharUtilities.CountSubstr("ATAT+", "AT"));
            Assert.Equal("a\\\\\\\"b", CharUtilities.UpdateForQuotes("a\\\"b"));
        }
    }
}
