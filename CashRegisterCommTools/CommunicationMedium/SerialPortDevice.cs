/*
 * Wraps a SerialPort as the device medium: the constructor sets the port name, baud rate,
 * handshake and two-second timeouts, and Open, Close, Write and ReadByte pass straight to that
 * port.
 */
using System.IO.Ports;

namespace CommunicationMedium
{
    /// <summary>
    /// The device on a serial port; FLOW "Checked" turns on RTS/CTS flow control.
    /// </summary>
    public class SerialPortDevice : ICommunicationMedium
    {
        SerialPort port;

        public SerialPortDevice(string portName, int baudRate, string flow)
        {
            port = new SerialPort(portName, baudRate);
            port.Handshake = flow == "Checked" ? Handshake.RequestToSend : Handshake.None;
            // With a 2000 ms read timeout, SerialPort.ReadByte throws TimeoutException when no
            // byte arrives, which meets the interface's rule that ReadByte throws when nothing
            // comes in time.
            port.ReadTimeout = 2000;
            port.WriteTimeout = 2000;
        }

        public bool IsOpen
        {
            get { return port.IsOpen; }
        }

        public void Open()
        {
            port.Open();
        }

        public void Close()
        {
            port.Close();
        }

        public void Write(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        public int ReadByte()
        {
            return port.ReadByte();
        }
    }
}
