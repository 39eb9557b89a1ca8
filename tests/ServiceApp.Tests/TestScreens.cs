using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using CommunicationMedium;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using EditForms.Forms;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;

namespace ServiceApp.Tests
{
    /// <summary>
    /// What the tests share: records, rows of a database, and screens opened as
    /// MainWindow.CreateEditForm opens them, on a database file of the test's own.
    /// </summary>
    public abstract class TestScreens : IDisposable
    {
        readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        readonly List<Form> hosts = new List<Form>();
        protected readonly DBDataExchange db;
        protected readonly Dictionary<string, Packet> packets;

        protected TestScreens(Dictionary<string, Packet> packets)
        {
            this.packets = packets;
            db = new DBDataExchange(path);
        }

        public virtual void Dispose()
        {
            foreach (Form f in hosts) f.Dispose();
            db.DbConnection.Close();
            File.Delete(path);
        }

        public static DataCollection Record(params object[] nameValues)
        {
            DataCollection dc = new DataCollection();
            for (int i = 0; i < nameValues.Length; i += 2) dc.Add((string)nameValues[i], nameValues[i + 1]);
            return dc;
        }

        public static void Put(DBDataExchange db, Packet packet, params DataCollection[] rows)
        {
            DBDataExchange.DataHandle handle = db.FirstAddOrUpdateInDB(packet.DbTablename, packet, rows[0], packet.SingleRowTable, DBDataExchange.InsertChekMode.NO_CHECK);
            foreach (DataCollection row in rows.Skip(1)) db.AddOrUpdateInDB(handle, row);
        }

        protected void Put(string packetId, params DataCollection[] rows)
        {
            Put(db, packets[packetId], rows);
        }

        protected List<DataCollection> Rows(string packetId)
        {
            return Rows(db, packetId);
        }

        protected List<DataCollection> Rows(DBDataExchange db, string packetId)
        {
            return db.ReadAllFromDB(packets[packetId].DbTablename, packets[packetId]);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(UC_Grid grid, string button)
        {
            Find<Button>(grid, button).PerformClick();
        }

        protected static void Pick(UC_Grid grid, int row)
        {
            grid.dataGridView1.CurrentCell = grid.dataGridView1.Rows[row].Cells[0];
        }

        // As MainWindow.CreateEditForm finds a screen: in EditForms, else in ComponentsLib.
        public static Type ScreenType(string formName)
        {
            return typeof(UC_BaseEditForm).Assembly.GetType("ServiceApp.EditForms." + formName)
                ?? typeof(UC_BaseEditForm).Assembly.GetType("EditForms.Forms." + formName)
                ?? typeof(SuperUserCtrl).Assembly.GetType("ComponentsLib.DesignUserControls." + formName);
        }

        /// <summary>
        /// Creates a screen as MainWindow.CreateEditForm does for a menu entry: the keyboard
        /// regenerated, the help page's box ticked when it is not shown at startup.
        /// </summary>
        static Control Create(string formName, string packetId)
        {
            GlobalSettings.packetId = packetId;
            Control screen = (Control)Activator.CreateInstance(ScreenType(formName));
            if (screen is UC_BaseEditForm) ((UC_BaseEditForm)screen).CurrentPacket = packetId;
            if (packetId == "J#00") ((KeyBoardUC)screen).regenerate(true);
            if (formName == "HelpUC" && !ServiceApp.Properties.Settings.Default.ShowStartupHelp) ((HelpUC)screen).markCheckbox();
            return screen;
        }

        /// <summary>
        /// An EditForms screen of the menu entry's packet, as it shows for the model and language.
        /// </summary>
        public static UC_BaseEditForm Screen(string name, string packetId = "x#00", string device = "Nano 2", string language = "PL")
        {
            GlobalSettings.selectedDeviceName = device;
            ServiceApp.Properties.Settings.Default.Language = language;
            return (UC_BaseEditForm)Create(name, packetId);
        }

        protected ControlsDataExchange CreateEditForm(string formName, string packetId, bool useDB, out Control screen, ICommunicationMedium medium = null)
        {
            screen = Create(formName, packetId);
            return Open(screen, packetId, useDB, medium);
        }

        /// <summary>
        /// Shows the screen and gathers its controls as MainWindow.CreateEditForm does (masters
        /// first, one level down, hidden ones inside a TableLayoutPanel left out); with a database
        /// it is filled from there unless a master fills it. The medium is the device's, if any.
        /// </summary>
        protected ControlsDataExchange Open(Control screen, string packetId, bool useDB = true, ICommunicationMedium medium = null)
        {
            Form host = new Form();
            hosts.Add(host);
            host.Controls.Add(screen);
            host.Show();
            List<ControlInformation> list = new List<ControlInformation>();
            if (screen is SuperUserCtrl) list.Add(new ControlInformation(screen));
            foreach (Control c in screen.Controls)
                foreach (Control ctrl in c is TableLayoutPanel ? c.Controls.Cast<Control>() : new[] { c })
                    if (ctrl is SuperUserCtrl && ((SuperUserCtrl)ctrl).IsMasterDataSource) list.Insert(0, new ControlInformation(ctrl));
                    else if (ctrl is SuperUserCtrl && (ctrl == c || ctrl.Visible)) list.Add(new ControlInformation(ctrl));
            if (!useDB) return null;

            ControlsDataExchange exchange = new ControlsDataExchange(list, db, packetId, packets, true, null, medium, null, screen as UC_BaseEditForm, null);
            if (!exchange.ControlsWithMasterDataSource)
                Exchange(exchange, DataStorageTypeDef.DATABASE, DataStorageTypeDef.PARENT);
            return exchange;
        }

        protected static void Exchange(ControlsDataExchange exchange, DataStorageTypeDef source, DataStorageTypeDef destination, TransmisionDataOperationType operation = TransmisionDataOperationType.WRITE)
        {
            exchange.DoDataExchange(null, new DataExchangeIO(source), new DataExchangeIO(destination), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, operation);
        }
    }
}
