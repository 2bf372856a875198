// Stand-in for Windows.Storage.Streams (Windows Runtime): IBuffer and DataReader, as Windows10Plugin uses them.
using System;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal class ByteBuffer : IBuffer
    {
        public readonly byte[] Bytes;
        public ByteBuffer(byte[] bytes) { Bytes = bytes; }
        public uint Length => (uint)Bytes.Length;
    }

    public class DataReader
    {
        private readonly byte[] bytes;
        private int position;

        private DataReader(byte[] bytes) { this.bytes = bytes; }

        public static DataReader FromBuffer(IBuffer buffer) => new DataReader(((ByteBuffer)buffer).Bytes);

        public void ReadBytes(byte[] value)
        {
            Array.Copy(bytes, position, value, 0, value.Length);
            position += value.Length;
        }
    }
}
