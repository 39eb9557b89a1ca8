using System.IO;
using System.Net.Sockets;

namespace CommunicationMedium
{
    /// <summary>
    /// The device over TCP at the host and port the communication settings hold.
    /// </summary>
    public class Ethernet : ICommunicationMedium
    {
        string host;
        int port;
        TcpClient client;
        NetworkStream stream;

        // owner is the main window; carrying frames needs nothing from it.
        public Ethernet(string host, int port, object owner)
        {
            this.host = host;
            this.port = port;
        }

        public bool IsOpen
        {
            get { return client != null && client.Connected; }
        }

        public virtual void Open()
        {
            client = new TcpClient();
            client.Connect(host, port);
            stream = client.GetStream();
            stream.ReadTimeout = 2000;
        }

        public void Close()
        {
            if (client != null) client.Close();
            client = null;
        }

        public void Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        public int ReadByte()
        {
            int b = stream.ReadByte();
            if (b < 0) throw new IOException("The device closed the connection.");
            return b;
        }
    }
}
