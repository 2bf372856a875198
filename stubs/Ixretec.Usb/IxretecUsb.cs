// Stand-in for the maker's USB device driver library (namespace Ixretec.Usb), which is not here.
// Only the members SatTerm calls through Program.ixretec_usb: Connect, Connected, Disconnect,
// WriteData, WriteFlowControlValues, WriteFlowControlRequest and the PacketReadCompleted event.
// The device is the modem stand-in's USB side (stubs/modem/modem.py), a pseudo-terminal whose
// path is listed in ./usb-devices.txt. Data and line states travel over it in frames of this
// stand-in's own: one type byte, a 16-bit little-endian payload length, then the payload.
//   1 Data (both ways)   2 line values to the device: bit 0 RTS, bit 1 DTR
//   3 line request       4 line state from the device: bit 0 CTS, bit 1 DSR, bit 2 DCD, bit 3 RI
// Each connection has its own reader thread polling the pseudo-terminal; Disconnect only tells it to
// stop (it closes the descriptor itself), so a disconnect from an event handler cannot deadlock.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Ixretec.Usb
{
    public enum PacketType
    {
        Data,
        FlowControlSignalState
    }

    public class PacketReadCompletedEventArgs : EventArgs
    {
        public PacketType Type { get; private set; }
        public byte[] Data { get; private set; }
        public bool Cts { get; private set; }
        public bool Dsr { get; private set; }
        public bool Dcd { get; private set; }

        internal PacketReadCompletedEventArgs(PacketType type, byte[] data)
        {
            Type = type;
            Data = data;
            if (type == PacketType.FlowControlSignalState && data.Length > 0)
            {
                Cts = (data[0] & 1) != 0;
                Dsr = (data[0] & 2) != 0;
                Dcd = (data[0] & 4) != 0;
            }
        }
    }

    public delegate void PacketReadCompletedEventHandler(object sender, PacketReadCompletedEventArgs e);

    public class IxretecUsb
    {
        private const byte FrameData = 1, FrameLineValues = 2, FrameLineRequest = 3, FrameLineState = 4;
        private const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);

        /// <summary>One open device: its descriptor and whether it is still wanted.</summary>
        private class Link
        {
            public int Fd;
            public volatile bool Open = true;
        }

        private readonly object writeLock = new object();
        private volatile Link link;

        /// <summary>Raised on the reader thread for every data or line-state frame.</summary>
        public event PacketReadCompletedEventHandler PacketReadCompleted;

        /// <summary>Opens the device at devicePath; false when it cannot be opened.</summary>
        public bool Connect(string devicePath)
        {
            Disconnect();
            int handle = open(devicePath, O_RDWR | O_NOCTTY);
            if (handle < 0)
                return false;
            Link opened = new Link { Fd = handle };
            link = opened;
            new Thread(() => ReadLoop(opened)) { IsBackground = true, Name = "IxretecUsb reader" }.Start();
            return true;
        }

        public bool Connected()
        {
            Link current = link;
            return current != null && current.Open;
        }

        public void Disconnect()
        {
            Link current = link;
            link = null;
            if (current != null)
                current.Open = false;
        }

        public void WriteData(byte[] data)
        {
            for (int start = 0; start < data.Length; start += ushort.MaxValue)
            {
                int size = Math.Min(ushort.MaxValue, data.Length - start);
                byte[] part = new byte[size];
                Array.Copy(data, start, part, 0, size);
                WriteFrame(FrameData, part);
            }
        }

        public void WriteFlowControlValues(bool rts, bool dtr)
        {
            WriteFrame(FrameLineValues, new byte[] { (byte)((rts ? 1 : 0) | (dtr ? 2 : 0)) });
        }

        /// <summary>Asks the device for its line state; it answers with a FlowControlSignalState packet.</summary>
        public void WriteFlowControlRequest()
        {
            WriteFrame(FrameLineRequest, new byte[0]);
        }

        private void WriteFrame(byte type, byte[] payload)
        {
            byte[] frame = new byte[3 + payload.Length];
            frame[0] = type;
            frame[1] = (byte)(payload.Length & 0xFF);
            frame[2] = (byte)(payload.Length >> 8);
            Array.Copy(payload, 0, frame, 3, payload.Length);
            lock (writeLock)
            {
                Link current = link;
                int done = 0;
                while (current != null && current.Open && done < frame.Length)
                {
                    byte[] rest = new byte[frame.Length - done];
                    Array.Copy(frame, done, rest, 0, rest.Length);
                    int n = (int)write(current.Fd, rest, (IntPtr)rest.Length);
                    if (n <= 0)
                        current.Open = false;
                    done += n;
                }
            }
        }

        private void ReadLoop(Link own)
        {
            byte[] pending = new byte[0];
            byte[] chunk = new byte[4096];
            PollFd[] fds = { new PollFd { fd = own.Fd, events = POLLIN } };
            while (own.Open)
            {
                fds[0].revents = 0;
                // Once disconnected it reads no more: the next connection's descriptor shares the
                // pseudo-terminal, and a frame taken here would be lost to it.
                if (poll(fds, 1, 200) <= 0 || !own.Open)
                    continue;
                int n = (int)read(own.Fd, chunk, (IntPtr)chunk.Length);
                if (n <= 0)
                {
                    // The device went away (the modem stand-in stopped).
                    own.Open = false;
                    break;
                }
                byte[] joined = new byte[pending.Length + n];
                Array.Copy(pending, joined, pending.Length);
                Array.Copy(chunk, 0, joined, pending.Length, n);
                int at = 0;
                while (joined.Length - at >= 3)
                {
                    int size = joined[at + 1] | (joined[at + 2] << 8);
                    if (joined.Length - at - 3 < size)
                        break;
                    byte[] payload = new byte[size];
                    Array.Copy(joined, at + 3, payload, 0, size);
                    byte type = joined[at];
                    at += 3 + size;
                    PacketReadCompletedEventHandler handler = PacketReadCompleted;
                    if (handler == null || !own.Open)
                        continue;
                    if (type == FrameData)
                        handler(this, new PacketReadCompletedEventArgs(PacketType.Data, payload));
                    else if (type == FrameLineState)
                        handler(this, new PacketReadCompletedEventArgs(PacketType.FlowControlSignalState, payload));
                }
                pending = new byte[joined.Length - at];
                Array.Copy(joined, at, pending, 0, pending.Length);
            }
            close(own.Fd);
        }
    }
}
