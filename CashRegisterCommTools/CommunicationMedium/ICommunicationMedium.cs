namespace CommunicationMedium
{
    /// <summary>
    /// A way to the device: a serial port, a TCP connection or the hub.
    /// </summary>
    public interface ICommunicationMedium
    {
        bool IsOpen { get; }

        void Open();

        void Close();

        void Write(byte[] data);

        /// <summary>
        /// The next byte from the device; throws when none comes in time.
        /// </summary>
        int ReadByte();
    }
}
