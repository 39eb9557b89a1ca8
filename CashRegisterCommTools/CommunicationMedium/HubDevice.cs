using System.Net.Sockets;
using CashRegisterCommTools;
using TypesLib;
using Settings = ServiceApp.Properties.Settings;

namespace CommunicationMedium
{
    /// <summary>
    /// The device reached through the hub program, which listens at the host and port of the
    /// HubHost and HubPort settings. On opening, the hub is told which device to link to.
    /// </summary>
    public class HubDevice : Ethernet
    {
        DataCollection link = new DataCollection();

        public HubDevice() : base(Settings.Default.HubHost, Settings.Default.HubPort, null)
        {
        }

        // flag is passed as true by the main window; the link needs nothing from it.
        public HubDevice(int id, bool flag, string channel, string link) : this()
        {
            this.link.Add("ID", id);
            this.link.Add("CHANNEL", channel);
            this.link.Add("LINK", link);
        }

        public override void Open()
        {
            base.Open();
            new DeviceProtocol(this, null).Send('L', "", link);
        }

        /// <summary>
        /// Whether a hub answers ENQ with ACK at the address the settings give.
        /// </summary>
        public static bool IsCommHubExist()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(Settings.Default.HubHost, Settings.Default.HubPort).Wait(500)) return false;
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 500;
                    stream.WriteByte(Frame.ENQ);
                    return stream.ReadByte() == Frame.ACK;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
