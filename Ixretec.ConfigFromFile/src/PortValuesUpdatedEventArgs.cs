/*
 * Carries one serial-port setup (port name, baud rate, data bits, parity, stop bits, handshake) as
 * event data for PortValuesUpdatedEventHandler. The constructor fixes every value, and the class
 * has no setters, so each handler reads the same settings through the getter methods.
 */
using System;
using System.IO.Ports;

namespace Ixretec.ConfigFromFile
{
    public delegate void PortValuesUpdatedEventHandler(object sender, PortValuesUpdatedEventArgs e);

    public class PortValuesUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Shared preset whose port string is "BT" and whose baud rate and data bits are zero;
        /// because no member can change it, this single instance can go to every handler.
        /// </summary>
        public static readonly PortValuesUpdatedEventArgs BluetoothArgs = new PortValuesUpdatedEventArgs("BT", 0, 0, Parity.Even, StopBits.None, Handshake.None);

        private String COM;
        private Int32 Baud;
        private Int32 DataBits;
        private Parity Parity;
        private StopBits StopBits;
        private Handshake Handshake;

        public PortValuesUpdatedEventArgs(String COM, Int32 Baud, Int32 DataBits, Parity Parity, StopBits StopBits, Handshake Handshake)
        {
            this.COM = COM;
            this.Baud = Baud;
            this.DataBits = DataBits;
            this.Parity = Parity;
            this.StopBits = StopBits;
            this.Handshake = Handshake;
        }

        public String GetCOM()
        {
            return COM;
        }
        public Int32 GetBaud()
        {
            return Baud;
        }
        public Int32 GetDataBits()
        {
            return DataBits;
        }
        public Parity GetParity()
        {
            return Parity;
        }
        public StopBits GetStopBits()
        {
            return StopBits;
        }
        public Handshake GetHandshake()
        {
            return Handshake;
        }
    }
}
