using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PacketService;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// The device side of the exchange: records sent to, read from and deleted in the device.
    /// </summary>
    public partial class ControlsDataExchange
    {
        bool DatabaseToDevice(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            DeviceProtocol device = new DeviceProtocol(medium, errorCodes);
            foreach (string id in DevicePacketIds(source, destination))
            {
                Packet packet = packets[id];
                if (operation == TransmisionDataOperationType.REMOVE_ALL && (exchangeType == DataExchangeType.DB_WRITE_PCONTROLS || packet.InDeviceTableRowsAsOneData))
                {
                    // The packet is one whole in the device: X with no field removes it all.
                    device.Send('X', id, new DataCollection());
                }
                else if (operation == TransmisionDataOperationType.REMOVE_ALL)
                {
                    foreach (DataCollection row in db.ReadAllFromDB(toDbTableName(id), packet))
                    {
                        DataCollection key = new DataCollection();
                        foreach (PacketField field in packet.Fields.Where(f => f.Key))
                            key.Add(field.Name, row.Get(field.Name)?.Value);
                        device.Send('X', id, key);
                    }
                }
                else
                {
                    foreach (DataCollection row in db.ReadAllFromDB(toDbTableName(id), packet))
                        device.Send(packet.SingleRowTable ? 'S' : 'W', id, row);
                }
            }
            return true;
        }

        bool DeviceToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            DeviceProtocol device = new DeviceProtocol(medium, errorCodes);
            foreach (string id in DevicePacketIds(source, destination))
            {
                // The database types the device's text by the packet's fields.
                WriteRows(packets[id], device.Send('R', id, new DataCollection()));
            }
            return true;
        }

        /// <summary>
        /// A device's error (its message from errorcodes.xml) or a medium that is missing or
        /// cannot open is shown here: Delete in device has no catch for it, and the catches of
        /// Send, Receive and the batch tasks (ShowExchangeError) show texts of their own.
        /// </summary>
        static bool Told(Func<bool> exchange)
        {
            try
            {
                return exchange();
            }
            catch (ClassGlobalException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The packets of a device exchange: the batch's ids on either side, else the packet
        /// named on either side, else the screen's packet and those its controls use besides
        /// (UC_RatesExtend keeps rate A in A#24).
        /// </summary>
        IEnumerable<string> DevicePacketIds(DataExchangeIO source, DataExchangeIO destination)
        {
            return source.Data as string[] ?? destination.Data as string[] ?? new[] { destination.PacketId ?? source.PacketId ?? packetId }
                .Concat(ControlPackets(source, destination).Select(p => p.PacketID)).Distinct();
        }
    }
}
