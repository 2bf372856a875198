// Stand-in for Windows.Security.Cryptography (Windows Runtime): CryptographicBuffer, as Windows10Plugin uses it.
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography
{
    public static class CryptographicBuffer
    {
        public static IBuffer CreateFromByteArray(byte[] value) => new ByteBuffer((byte[])value.Clone());
    }
}
