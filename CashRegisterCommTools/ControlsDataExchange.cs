using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using CommunicationMedium;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using EditForms.Forms;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Moves records between the shown screen's controls, the database, the device and files.
    /// The work for each pair of sides is in the partial files beside this one.
    /// </summary>
    public partial class ControlsDataExchange
    {
        List<ControlInformation> controls;
        DBDataExchange db;
        string packetId;
        Dictionary<string, Packet> packets;
        ICommunicationMedium medium;
        List<ErrorCode> errorCodes;

        public ControlsDataExchange(List<ControlInformation> controls, DBDataExchange db, string packetId, Dictionary<string, Packet> packets, bool active, Dispatcher dispatcher, ICommunicationMedium medium, List<ErrorCode> errorCodes, UC_BaseEditForm form, object owner)
        {
            this.controls = controls ?? new List<ControlInformation>();
            this.db = db;
            this.packetId = packetId;
            this.packets = packets;
            this.medium = medium;
            this.errorCodes = errorCodes;
            foreach (SuperUserCtrl control in Exchanged())
                control.SetGlobalProviders(DbDataAccess, Multicast, null, null);
        }

        public bool DoDataExchange(object sender, DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            if (source.StorageType == DataStorageTypeDef.ALL_PARENT_POSITIONS && destination.StorageType == DataStorageTypeDef.DATABASE)
                return RemoveAllInDatabase(source, destination, exchangeType, operation);
            // The step after the marks takes them away, whether it writes their packets or not.
            try
            {
                return Exchange(source, destination, exchangeType, operation);
            }
            finally
            {
                tablesToReplace.Clear();
            }
        }

        bool Exchange(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            switch (destination.StorageType)
            {
                case DataStorageTypeDef.DATABASE:
                    if (source.StorageType == DataStorageTypeDef.PARENT) return ParentToDatabase(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.DEVICE && source.Data is Dictionary<string, string>) return FilesToDatabase(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.DEVICE) return Told(() => DeviceToDatabase(source, destination, exchangeType, operation));
                    break;
                case DataStorageTypeDef.PARENT:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return DatabaseToParent(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.DEVICE:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return Told(() => DatabaseToDevice(source, destination, exchangeType, operation));
                    break;
                case DataStorageTypeDef.CR_TXT:
                    if (source.StorageType == DataStorageTypeDef.DEVICE) return Told(() => DeviceToReport(source, destination, exchangeType, operation));
                    if (source.StorageType == DataStorageTypeDef.IPARAM_FILE) return FileToReport(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.FILE_SYSTEM:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return DatabaseToFiles(source, destination, exchangeType, operation);
                    break;
            }
            throw new NotSupportedException(source.StorageType + " -> " + destination.StorageType);
        }

        public void UpdateCommMedium(ICommunicationMedium medium)
        {
            this.medium = medium;
        }

        // --- database side: ControlsDataExchange.cs ---

        /// <summary>
        /// The last row a master put into the screen, by packet id; a save with other key values
        /// adds a row.
        /// </summary>
        Dictionary<string, DataCollection> pickedRows = new Dictionary<string, DataCollection>();

        /// <summary>
        /// The controls of the list that take part in the exchange (a plain Control does not).
        /// </summary>
        IEnumerable<SuperUserCtrl> Exchanged()
        {
            return controls.Select(c => c.Control as SuperUserCtrl).Where(c => c != null);
        }

        public bool ControlsWithMasterDataSource
        {
            get { return Exchanged().Any(c => c.IsMasterDataSource); }
        }

        public Packet DefaultPacketDefForExchange
        {
            get { return PacketOf(packetId); }
        }

        /// <summary>
        /// The packet of that id, or the packet of that table name; the screen's packet for an empty one.
        /// </summary>
        Packet PacketOf(string idOrTable)
        {
            if (string.IsNullOrEmpty(idOrTable)) idOrTable = packetId;
            if (string.IsNullOrEmpty(idOrTable) || packets == null) return null;
            Packet packet;
            if (packets.TryGetValue(idOrTable, out packet)) return packet;
            return packets.Values.FirstOrDefault(p => p.DbTablename == idOrTable);
        }

        Packet PacketOf(SuperUserCtrl control)
        {
            return PacketOf(control.PacketsForDataExchange);
        }

        public string toDbTableName(string packetId)
        {
            Packet packet = PacketOf(packetId);
            if (packet != null && !string.IsNullOrEmpty(packet.DbTablename)) return packet.DbTablename;
            return "Table_" + (packet != null ? packet.PacketID : packetId);
        }

        /// <summary>
        /// Hands the key to the screen's controls as a key-down message, until one takes it.
        /// </summary>
        public void OnGlobalKey(System.Windows.Input.Key key)
        {
            Message message = Message.Create(IntPtr.Zero, 0x0100, (IntPtr)System.Windows.Input.KeyInterop.VirtualKeyFromKey(key), IntPtr.Zero);
            foreach (SuperUserCtrl control in Exchanged().ToList())
                if (control.PreProcessMessage(ref message)) break;
        }

        /// <summary>
        /// The cursor handed to the controls as dbaCallback: one row of the packet (or table) per
        /// call, null at the end.
        /// </summary>
        DataCollection DbDataAccess(ref DbDataCallbackHandle handle, string packetId, DataCollection filter, string whereConditionAddon, bool firstTime, string orderBy, string[] columns)
        {
            if (handle == null) handle = new DbDataCallbackHandle();
            if (firstTime)
            {
                db.CloseReadHandle(handle.Handle as DBDataExchange.DataHandle);
                Packet packet = PacketOf(packetId);
                handle.Handle = packet == null ? null : db.PrepareReadFromDB(toDbTableName(packet.PacketID), packet, columns, filter, whereConditionAddon, orderBy);
            }
            DBDataExchange.DataHandle dataHandle = handle.Handle as DBDataExchange.DataHandle;
            return dataHandle == null ? null : db.ReadFromDB(dataHandle);
        }

        /// <summary>
        /// The multicastCallback of the controls: a master's picked row goes to the other controls,
        /// its save and remove go to the database; a change notice needs nothing.
        /// </summary>
        bool Multicast(object sender, DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            if (source.StorageType == DataStorageTypeDef.ControlsForDataExchange) return true;
            Packet packet = PacketOf(source.PacketId);
            if (packet == null) return false;
            string table = toDbTableName(packet.PacketID);
            DataCollection row = source.Data as DataCollection;
            if (row != null) row = Typed(packet, row);
            if (destination.StorageType == DataStorageTypeDef.PARENT)
            {
                // A null row: nothing is picked, so a save adds a row.
                pickedRows[packet.PacketID] = row;
                if (row != null)
                    foreach (SuperUserCtrl control in Exchanged().Where(c => c != sender && !c.IsMasterDataSource))
                        control.SetValues(row, exchangeType, true);
                return true;
            }
            if (operation == TransmisionDataOperationType.REMOVE_ALL)
            {
                db.RemoveFromDB(table, packet, row);
                pickedRows.Remove(packet.PacketID);
                return true;
            }
            List<DataCollection> records = Gather(packet, exchangeType, sender);
            if (records.Count == 0) return false;
            DataCollection record = records[records.Count - 1];
            CheckRules(table, packet, record);
            db.FirstAddOrUpdateInDB(table, packet, record, packet.SingleRowTable, DBDataExchange.InsertChekMode.NO_CHECK);
            pickedRows[packet.PacketID] = record;
            return true;
        }

        static bool SameKeys(Packet packet, DataCollection a, DataCollection b)
        {
            DataCollection keys = DBDataExchange.KeysOf(packet, b);
            return DBDataExchange.KeysOf(packet, a).All(k => keys.ContainsKey(k.Name) && k.Value.Equals(keys.Get(k.Name).Value));
        }

        /// <summary>
        /// A list packet takes no second row with the same key values, nor an article (Table_PLU)
        /// with the same name when the settings ask for unique names.
        /// </summary>
        void CheckRules(string table, Packet packet, DataCollection record)
        {
            if (packet.SingleRowTable) return;
            DataCollection picked;
            pickedRows.TryGetValue(packet.PacketID, out picked);
            if ((picked == null || !SameKeys(packet, picked, record)) && db.Exists(table, packet, record))
                throw new ClassGlobalException(ClassGlobalException.ExceptionType.DUPLICATE_INDEX, EditForms.Properties.Resources.DuplicateIndex);
            DataCollection.DataField name = record.Get("Name");
            if (name == null || name.Value.ToString() == "" || !ServiceApp.Properties.Settings.Default.UniquePluName || table != "Table_PLU") return;
            DataCollection filter = new DataCollection();
            filter.Add("Name", name.Value);
            if (db.Select(table, packet, filter).Any(r => !SameKeys(packet, r, record)))
                throw new ClassGlobalException(ClassGlobalException.ExceptionType.DUPLICATE_NAME, EditForms.Properties.Resources.DuplicateName);
        }

        /// <summary>
        /// The record's fields that the packet defines, converted to their types.
        /// </summary>
        static DataCollection Typed(Packet packet, DataCollection record)
        {
            DataCollection typed = new DataCollection();
            foreach (PacketField f in packet.Fields.Where(f => record.ContainsKey(f.Name)))
                typed.Add(f.Name, DBDataExchange.ToFieldType(f, record.Get(f.Name).Value));
            return typed;
        }

        /// <summary>
        /// The records the non-master controls of the packet give: single values merged into one
        /// record (the values of one INT field ORed, as check boxes give their bits), and each
        /// record of a control that gives several. Fields the packet does not define are left out.
        /// A control that refuses its value (a required field empty, a value its RegexValidator
        /// does not match) stops the exchange.
        /// </summary>
        List<DataCollection> Gather(Packet packet, DataExchangeType exchangeType, object except)
        {
            DataCollection common = new DataCollection();
            List<DataCollection> rows = new List<DataCollection>();
            foreach (SuperUserCtrl control in Exchanged().Where(c => c != except && !c.IsMasterDataSource && PacketOf(c) == packet))
            {
                // GC is the kind the main window shows as FieldsValidatingFail. A control bound
                // to no field of the packet is left out, its check too.
                bool bound = packet.Fields.Any(f => f.Name == control.ConnectionWithField);
                if (bound && ((control as UC_MaskedTextBox)?.IsValid() == false || (control as UC_DbComboBox)?.IsValid() == false))
                    throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, EditForms.Properties.Resources.FieldsValidatingFail);
                List<DataCollection> records = new List<DataCollection>();
                for (DataCollection r = control.GetValues(exchangeType, true); r != null; r = control.GetValues(exchangeType, false))
                {
                    DataCollection typed = Typed(packet, r);
                    if (typed.Count > 0) records.Add(typed);
                }
                if (records.Count != 1) { rows.AddRange(records); continue; }
                foreach (DataCollection.DataField f in records[0])
                {
                    DataCollection.DataField held = common.Get(f.Name);
                    common.Add(f.Name, held != null && held.Value is int && f.Value is int ? (int)held.Value | (int)f.Value : f.Value);
                }
            }
            // Last, so that the edited record is written over the rows a list control still shows.
            if (common.Count > 0) rows.Add(common);
            return rows;
        }

        /// <summary>
        /// The packets of the non-master controls, or only the given one.
        /// </summary>
        List<Packet> ControlPackets(DataExchangeIO source, DataExchangeIO destination)
        {
            string given = !string.IsNullOrEmpty(destination.PacketId) ? destination.PacketId : source.PacketId;
            return Exchanged().Where(c => !c.IsMasterDataSource).Select(PacketOf)
                .Where(p => p != null && (string.IsNullOrEmpty(given) || p == PacketOf(given))).Distinct().ToList();
        }

        bool ParentToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            foreach (Packet packet in ControlPackets(source, destination))
                WriteRows(packet, Gather(packet, exchangeType, null));
            return true;
        }

        /// <summary>
        /// The tables whose rows the next step replaces, if it writes their packet.
        /// </summary>
        HashSet<string> tablesToReplace = new HashSet<string>();

        /// <summary>
        /// Adds or updates the packet's rows in its table, or replaces them all when it was asked.
        /// A master grid of that table lists its rows again: the main window gives a screen with a
        /// master no database-to-screen step.
        /// </summary>
        void WriteRows(Packet packet, IEnumerable<DataCollection> rows)
        {
            string table = toDbTableName(packet.PacketID);
            if (tablesToReplace.Remove(table)) db.DropWholeTableInDB(table);
            DBDataExchange.DataHandle handle = null;
            foreach (DataCollection row in rows)
            {
                if (handle == null) handle = db.FirstAddOrUpdateInDB(table, packet, row, packet.SingleRowTable, DBDataExchange.InsertChekMode.NO_CHECK);
                else db.AddOrUpdateInDB(handle, row);
            }
            foreach (UC_Grid grid in Exchanged().OfType<UC_Grid>().Where(g => g.IsMasterDataSource && toDbTableName(g.MasterPacket) == table))
                grid.LoadMasterRows();
        }

        /// <summary>
        /// The packet's rows (the given one, else the screen's) are replaced by what the next step
        /// writes of it, from the screen, the device or files: a packet that the next step does not
        /// write, as a ticked one that the screen does not hold in a batch send, keeps its rows, and
        /// so does one whose screen is refused or whose read fails. Later steps replace nothing.
        /// </summary>
        bool RemoveAllInDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            Packet packet = PacketOf(destination.PacketId);
            if (packet != null) tablesToReplace.Add(toDbTableName(packet.PacketID));
            return true;
        }

        bool DatabaseToParent(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            foreach (Packet packet in ControlPackets(source, destination))
            {
                List<DataCollection> rows = db.ReadAllFromDB(toDbTableName(packet.PacketID), packet);
                foreach (SuperUserCtrl control in Exchanged().Where(c => !c.IsMasterDataSource && PacketOf(c) == packet))
                    for (int i = 0; i < rows.Count; i++)
                        control.SetValues(rows[i], exchangeType, i == 0);
            }
            return true;
        }
    }
}
