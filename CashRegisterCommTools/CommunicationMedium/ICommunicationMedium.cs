namespace CommunicationMedium
{
    /// <summary>
    /// A way to the device: a serial port, a TCP connection or the hub.
    /// </summary>
    public interface ICommunicationMedium
    {
        bool IsOpen { get; }

        void Close();
    }
}
