using System;
using System.IO;
using System.Text;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// The frames of the device protocol: STX body ETX cc, where cc is two upper-case hex digits
    /// of the XOR of the UTF-8 body bytes and the body is "command, packetId, name=value..."
    /// separated by 0x1F.
    /// </summary>
    public static class Frame
    {
        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const byte ENQ = 0x05;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const char Separator = '\x1F';

        public static byte[] Build(char command, string packetId, DataCollection fields)
        {
            StringBuilder body = new StringBuilder().Append(command).Append(Separator).Append(packetId);
            foreach (DataCollection.DataField field in fields)
                body.Append(Separator).Append(field.Name).Append('=').Append(field.Value);
            return Build(body.ToString());
        }

        public static byte[] Build(string body)
        {
            byte[] text = Encoding.UTF8.GetBytes(body);
            byte[] frame = new byte[text.Length + 4];
            frame[0] = STX;
            text.CopyTo(frame, 1);
            frame[text.Length + 1] = ETX;
            Encoding.ASCII.GetBytes(Checksum(text)).CopyTo(frame, text.Length + 2);
            return frame;
        }

        /// <summary>
        /// Skips bytes up to STX and reads the frame after it; gives the body's parts.
        /// </summary>
        public static string[] Read(Func<int> readByte)
        {
            while (readByte() != STX) { }
            return ReadBody(readByte);
        }

        /// <summary>
        /// Reads the rest of a frame whose STX has been read; gives the body's parts.
        /// </summary>
        public static string[] ReadBody(Func<int> readByte)
        {
            MemoryStream text = new MemoryStream();
            for (int b = readByte(); b != ETX; b = readByte()) text.WriteByte((byte)b);
            string cc = new string(new[] { (char)readByte(), (char)readByte() });
            if (cc != Checksum(text.ToArray())) throw new IOException("The frame's check sum is wrong.");
            return Encoding.UTF8.GetString(text.ToArray()).Split(Separator);
        }

        /// <summary>
        /// The name=value parts of a body (after the command and the packet id) as a record.
        /// </summary>
        public static DataCollection Fields(string[] parts)
        {
            DataCollection fields = new DataCollection();
            for (int i = 2; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                if (eq > 0) fields.Add(parts[i].Substring(0, eq), parts[i].Substring(eq + 1));
            }
            return fields;
        }

        static string Checksum(byte[] text)
        {
            byte cc = 0;
            foreach (byte b in text) cc ^= b;
            return cc.ToString("X2");
        }
    }
}
