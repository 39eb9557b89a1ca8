/*
 * Searches for a device on one serial port by trying a fixed list of baud rates on a background
 * thread that the constructor starts. At each speed, Check reopens the port, sends one ENQ byte
 * and counts an ACK reply within the read timeout as a match, which is reported through the find
 * callback with the port name and speed. Stop sets a flag that is polled between speeds and inside
 * ReadByte, and Wait joins the thread. The finish callback runs when the loop ends or an ordinary
 * exception is swallowed, but not when Stop ends the loop between speeds.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace ServiceApp
{
    public class PortScaner
    {
        private string m_PortName = "";
        private Thread m_Thread = null;
        private FindDeviceDelegate m_OnFind = null;
        private FinishSearchingDelegate m_OnFinish = null;
        private SerialPort m_Port = null;

        private byte[] ENQ = { 0x05 };
        private byte[] data = new byte[1];
        private byte ACK = 0x06;

        private bool m_Break = false;

        //=======================================
        public PortScaner(String portName, FindDeviceDelegate onFind, FinishSearchingDelegate onFinish)
        {
            m_PortName = portName;
            m_OnFind = onFind;
            m_OnFinish = onFinish;

            m_Thread = new Thread(FindPort);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        //=======================================
        private byte ReadByte()
        {
            // With the 500 ms ReadTimeout set in FindPort and a 20 ms sleep, this polls about 25
            // times before timing out.
            long deadline = Environment.TickCount + m_Port.ReadTimeout;

            while (Environment.TickCount < deadline)
            {
                if (m_Port.BytesToRead > 0) return (byte)m_Port.ReadByte();
                // Returning 0 after Stop is not ACK, so Check reports no match.
                if (m_Break) return 0;
                Thread.Sleep(20);
            }

            throw new TimeoutException();
        }

        //=======================================
        private Boolean Check(int speed)
        {
            // The port is closed before BaudRate changes, and closing is harmless on the first
            // call when it was never opened.
            m_Port.Close();

            m_Port.BaudRate = speed;
            m_Port.Open();
            m_Port.WriteTimeout = 100;

            try
            {
                m_Port.Write(ENQ, 0, 1);

                try
                {
                    if (ReadByte() == ACK) return true;
                }
                catch (TimeoutException)
                {
                    return false;
                }

                return false;
            }
            finally
            {
                m_Port.Close();
            }
        }

        //=======================================
        private void FindPort()
        {
            try
            {

                // Speeds are tried in this order, so 9600 is probed first and the search stops at
                // the first speed that answers.
                int[] speeds = new int[] { 9600, 115200, 19200, 57600, 1200, 2400, 4800, 38400 };

                // The field and the local refer to the same port, which Check reuses and the using
                // block disposes of at the end.
                using (SerialPort port = m_Port = new SerialPort())
                {
                    port.PortName = m_PortName;
                    port.ReadTimeout = 500;

                    foreach (int speed in speeds)
                    {
                        // Returning here leaves the try, so the finish callback is skipped.
                        if (m_Break) return;

                        if (Check(speed))
                        {
                            if (m_OnFind != null) m_OnFind(m_PortName, speed);
                            break;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch
            {
            }

            if (m_OnFinish != null) m_OnFinish();
        }

        //=======================================
        public void Stop()
        {
            m_Break = true;
        }

        //=======================================
        public void Wait()
        {
            if (m_Thread != null) m_Thread.Join();
        }
    }


}
