// Stand-in for SerialPortFixer, a Windows serial-driver workaround SatTerm runs on a COM port before
// opening it (TerminalScreen_Form.ReceiveAndConnect.cs, ConnectFunction). It fixes a Windows driver
// state; on this platform there is nothing to fix, so it does nothing.
namespace Ixretec.Usb
{
    public static class SerialPortFixer
    {
        public static void Execute(string portName)
        {
        }
    }
}
