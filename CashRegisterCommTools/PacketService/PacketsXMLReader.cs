/*
 * Builds the packet catalogue from packets.xml under the application's base directory, keyed by
 * each Packet element's id and re-read on each call. A flag is set only by the exact text "true".
 * Model, section and a field's default stay null when absent, which lets
 * DBDataExchange.ToFieldType fall back to "" or "0".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TypesLib;

namespace PacketService
{
    /// <summary>
    /// Reads data/config/packets.xml: each Packet element with its Field elements in order. A packet
    /// without a table attribute is kept in "Table_&lt;id&gt;"; a field without a type is TEXT.
    /// </summary>
    public class PacketsXMLReader
    {
        public Dictionary<string, Packet> getPacketsDictionary()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GlobalSettings.DATA_FOLDER, "config", "packets.xml"));

            Dictionary<string, Packet> packets = new Dictionary<string, Packet>();
            foreach (XmlElement p in doc.GetElementsByTagName("Packet"))
            {
                // HasAttribute is checked, so table="" gives an empty table name; only an absent
                // attribute gives the fallback, e.g. id 12 becomes Table_12.
                Packet packet = new Packet
                {
                    PacketID = p.GetAttribute("id"),
                    PacketDescription = p.GetAttribute("description"),
                    DbTablename = p.HasAttribute("table") ? p.GetAttribute("table") : "Table_" + p.GetAttribute("id"),
                    SingleRowTable = p.GetAttribute("singleRow") == "true",
                    OverwriteData = p.GetAttribute("overwrite") == "true",
                    InDeviceTableRowsAsOneData = p.GetAttribute("rowsAsOne") == "true",
                    InpExp_Model = p.HasAttribute("model") ? p.GetAttribute("model") : null,
                    InpExp_dataSectionName = p.HasAttribute("section") ? p.GetAttribute("section") : null
                };
                // Field elements nested at any depth under the packet are taken, in document
                // order.
                foreach (XmlElement f in p.GetElementsByTagName("Field"))
                {
                    packet.Fields.Add(new PacketField
                    {
                        Name = f.GetAttribute("name"),
                        Type = f.HasAttribute("type") ? f.GetAttribute("type") : "TEXT",
                        Key = f.GetAttribute("key") == "true",
                        Default = f.HasAttribute("default") ? f.GetAttribute("default") : null
                    });
                }
                // Dictionary.Add throws on a repeated id, so one duplicate packet stops the whole
                // load.
                packets.Add(packet.PacketID, packet);
            }
            return packets;
        }
    }
}
