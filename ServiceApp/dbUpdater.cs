using PacketService;
using ServiceApp.DatabaseAccess;

namespace ServiceApp
{
    /// <summary>
    /// Brings a database made by an earlier version to the current packets: each packet's table
    /// gets the columns it lacks (or is made, when missing). Its rows stay as they are.
    /// </summary>
    public class dbUpdater
    {
        public dbUpdater(DBNamePathTouple database, DBDataExchange db)
        {
            foreach (Packet packet in new PacketsXMLReader().getPacketsDictionary().Values)
            {
                // Opening a read of a packet's table adds the columns of the packet it lacks. A
                // packet with no fields has nothing to add.
                if (packet.Fields.Count > 0)
                    db.CloseReadHandle(db.PrepareReadFromDB(packet.DbTablename, packet, null));
            }
        }
    }
}
