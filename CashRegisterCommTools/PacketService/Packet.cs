using System.Collections.Generic;

namespace PacketService
{
    /// <summary>
    /// One field of a packet: its name, its type ("INT", "BOOL" or "TEXT"), whether it is a key field and its default.
    /// </summary>
    public class PacketField
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public bool Key { get; set; }
        public string Default { get; set; }
    }

    /// <summary>
    /// One kind of record that the device knows, as packets.xml defines it. The key fields come first.
    /// </summary>
    public class Packet
    {
        public string PacketID { get; set; }
        public string PacketDescription { get; set; }
        public string DbTablename { get; set; }
        public bool SingleRowTable { get; set; }
        public bool OverwriteData { get; set; }
        public bool InDeviceTableRowsAsOneData { get; set; }
        public string InpExp_Model { get; set; }
        public string InpExp_dataSectionName { get; set; }
        public List<PacketField> Fields { get; set; } = new List<PacketField>();
    }

    public enum DeviceType
    {
        CashRegister
    }
}
