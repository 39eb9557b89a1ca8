// Stands in for the cash register: it speaks the device protocol of CashRegisterCommTools (Frame
// and DeviceProtocol) over TCP on 127.0.0.1, over a pseudo-terminal that socat links to a
// listener (the serial port), and as the hub. It keeps the records it is sent, per packet, and
// answers reads, deletes and reports from them.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CashRegisterCommTools;
using TypesLib;

namespace CashRegisterStub
{
    public class CashRegister
    {
        Dictionary<string, List<DataCollection>> records = new Dictionary<string, List<DataCollection>>();
        string ttyPath;
        int baudRate;

        /// <summary>
        /// Listens on 127.0.0.1 (port 0: any free port) and gives the port; serial: the listener
        /// that stands behind the pseudo-terminal.
        /// </summary>
        public int Listen(int port, bool serial = false)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client, serial)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>
        /// Makes a pseudo-terminal at ttyPath (socat) joined to a listener of its own; the device
        /// answers there only when the port is set to baudRate, as a real one would.
        /// </summary>
        public Process ListenOnSerial(string ttyPath, int baudRate)
        {
            this.ttyPath = ttyPath;
            this.baudRate = baudRate;
            Process socat = Process.Start("socat", "pty,link=" + ttyPath + ",raw,echo=0 tcp:127.0.0.1:" + Listen(0, true));
            for (int i = 0; i < 50 && !File.Exists(ttyPath); i++) Thread.Sleep(100);
            return socat;
        }

        void Serve(TcpClient client, bool serial)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                Func<int> read = () =>
                {
                    int b = stream.ReadByte();
                    if (b < 0) throw new EndOfStreamException();
                    return b;
                };
                try
                {
                    while (true)
                    {
                        int b = read();
                        if (b != Frame.ENQ && b != Frame.STX) continue;
                        string[] parts = b == Frame.STX ? Frame.ReadBody(read) : null;
                        // On the serial port at another speed the device reads nothing it can use.
                        if (serial && !SpeedMatches()) continue;
                        if (parts == null) { stream.WriteByte(Frame.ACK); continue; }
                        List<DataCollection> lines = new List<DataCollection>();
                        string error = Execute(parts, lines);
                        if (error != null)
                        {
                            stream.WriteByte(Frame.NAK);
                            Write(stream, Frame.Build('E', error, new DataCollection()));
                            continue;
                        }
                        stream.WriteByte(Frame.ACK);
                        if (parts[0] != "R" && parts[0] != "P") continue;
                        foreach (DataCollection line in lines) Write(stream, Frame.Build('D', parts[1], line));
                        Write(stream, Frame.Build('Z', parts[1], new DataCollection()));
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static void Write(Stream stream, byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Carries out one command; gives the error code, or null when it went well.
        /// </summary>
        string Execute(string[] parts, List<DataCollection> lines)
        {
            DataCollection fields = Frame.Fields(parts);
            lock (records)
            {
                List<DataCollection> kept;
                if (!records.TryGetValue(parts[1], out kept)) records[parts[1]] = kept = new List<DataCollection>();
                int found = fields.Count == 0 ? -1 : kept.FindIndex(r => r[0].Value.Equals(fields[0].Value));
                switch (parts[0])
                {
                    case "L": // the hub is told which device to link to
                        return null;
                    case "S":
                        if (fields.Count == 0) return "2";
                        kept.Clear();
                        kept.Add(fields);
                        return null;
                    case "W":
                        if (fields.Count == 0) return "2";
                        if (found < 0) kept.Add(fields);
                        else kept[found] = fields;
                        return null;
                    case "R":
                        lines.AddRange(kept);
                        return null;
                    case "X":
                        if (fields.Count == 0) kept.Clear();
                        else if (found < 0) return "3";
                        else kept.RemoveAt(found);
                        return null;
                    case "P": // a report: one line per record kept
                        foreach (List<DataCollection> packet in records.Values) lines.AddRange(packet);
                        return null;
                }
                return "5";
            }
        }

        bool SpeedMatches()
        {
            ProcessStartInfo stty = new ProcessStartInfo("stty", "-F " + ttyPath + " speed") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(stty))
                return p.StandardOutput.ReadToEnd().Trim() == baudRate.ToString();
        }

        /// <summary>
        /// CashRegisterStub.exe PORT [HUB_PORT [TTY BAUD_RATE]]
        /// </summary>
        public static void Main(string[] args)
        {
            CashRegister device = new CashRegister();
            int port = device.Listen(int.Parse(args[0]));
            if (args.Length > 1) device.Listen(int.Parse(args[1]));
            if (args.Length > 3) device.ListenOnSerial(args[2], int.Parse(args[3]));
            Console.WriteLine("The stand-in cash register listens on 127.0.0.1:" + port + ". Enter ends it.");
            Console.ReadLine();
        }
    }
}
