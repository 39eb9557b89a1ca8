/*
 * Runs real data exchanges against the CashRegister stub. The exchanges go over TCP, over a serial
 * pseudo-terminal, and through the stub acting as a hub; the tests also cover error messages and
 * the device scanner. DeviceFixture starts the stub once for the class and holds a file lock, so
 * parallel runs take turns. Each test builds throwaway SQLite files with NewDatabase and media
 * with Medium or Tcp. The test class's Dispose closes them, then calls the base Dispose. A typical
 * test sends from one database to the device, then receives into a fresh database and compares the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CashRegisterCommTools;
using CashRegisterStub;
using CommunicationMedium;
using ComponentsLib;
using EditForms.Forms;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;
using Xunit;
using Settings = ServiceApp.Properties.Settings;

namespace ServiceApp.Tests
{
    /// <summary>
    /// The stand-in cash register on TCP and, through a socat pseudo-terminal, on a serial port
    /// that Mono lists.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        // Named by this test run, so runs side by side on one machine keep to their own port.
        public static readonly string Tty = "/dev/ttyS" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// The serial side listens at this rate and the serial settings use it too. The scanner
        /// test expects to find it again.
        /// </summary>
        public const int BaudRate = 19200;
        public CashRegister Device = new CashRegister();
        /// <summary>
        /// The TCP port the stub listens on, picked by the system when Listen is given 0.
        /// </summary>
        public int Port;
        /// <summary>
        /// The serial listener process, stopped in Dispose.
        /// </summary>
        Process socat;
        /// <summary>
        /// Kept open for the fixture's lifetime, because the lock lasts as long as the file stays
        /// open.
        /// </summary>
        FileStream turn;

        [DllImport("libc")]
        static extern int flock(int fd, int operation);

        public DeviceFixture()
        {
            // The device scanner probes every serial port, another run's pseudo-terminal too: runs
            // side by side take turns with these tests (an exclusive flock, freed with the run).
            turn = new FileStream(Path.Combine(Path.GetTempPath(), "serviceapp-serial.lock"), FileMode.OpenOrCreate);
            // Operation 2 is LOCK_EX, an exclusive lock: the call blocks until any other holder
            // closes the file.
            flock((int)turn.SafeFileHandle.DangerousGetHandle(), 2);
            // Under Mono, a Save by an earlier test empties the settings it never read: the
            // device's and the hub's addresses go back to their defaults.
            foreach (string name in new[] { "EthernetHost", "EthernetPort", "HubHost", "HubPort" })
            {
                SettingsProperty setting = Settings.Default.Properties[name];
                // Turns each setting's default text into the setting's own type and stores it, so
                // later tests see the default addresses.
                Settings.Default[name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            }
            Port = Device.Listen(0);
            // Removes anything left at this path before the serial listener is started on it.
            File.Delete(Tty);
            socat = Device.ListenOnSerial(Tty, BaudRate);
        }

        public void Dispose()
        {
            // Sends SIGTERM to the listener process and waits for the kill command to finish.
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            // Closing the file frees the flock for the next run.
            turn.Dispose();
        }
    }

    public class DeviceTests : TestScreens, IClassFixture<DeviceFixture>
    {
        DeviceFixture fixture;
        /// <summary>
        /// English error codes, passed to every exchange so device errors can be turned into
        /// message text.
        /// </summary>
        List<ErrorCode> errors = new ErrorCodesXMLReader("en").getErrorCodes();
        /// <summary>
        /// Every database and medium the test makes is recorded here so Dispose can close it.
        /// </summary>
        List<DBDataExchange> dbs = new List<DBDataExchange>();
        List<ICommunicationMedium> media = new List<ICommunicationMedium>();

        public DeviceTests(DeviceFixture fixture) : base(new PacketsXMLReader().getPacketsDictionary())
        {
            this.fixture = fixture;
        }

        public override void Dispose()
        {
            foreach (ICommunicationMedium medium in media) medium.Close();
            foreach (DBDataExchange db in dbs) db.DbConnection.Close();
            base.Dispose();
        }

        /// <summary>
        /// Each call makes a new SQLite file with a GUID name in the temp folder. The rows are
        /// stored under packet `id`, which is only read when rows are given.
        /// </summary>
        DBDataExchange NewDatabase(string id = null, params DataCollection[] rows)
        {
            DBDataExchange db = new DBDataExchange(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
            dbs.Add(db);
            if (rows.Length > 0) Put(db, packets[id], rows);
            return db;
        }

        /// <summary>
        /// The medium as ApplyCommMediaSettings builds it from the settings.
        /// </summary>
        ICommunicationMedium Medium(CommunicationSettings settings)
        {
            // Only the hub medium is opened here. The serial and Ethernet media are handed over
            // without being opened.
            ICommunicationMedium medium = null;
            switch (settings.getValue("TYPE"))
            {
                case "SERIAL_PORT":
                    medium = new SerialPortDevice(settings.getValue("PORT"), Convert.ToInt32(settings.getValue("BAUD_RATE")), settings.getValue("FLOW"));
                    break;
                case "ETHERNET":
                    medium = new Ethernet(settings.getValue("HOST"), Convert.ToInt32(settings.getValue("PORT")), null);
                    break;
                case "HUB":
                    HubDevice hub = new HubDevice(Convert.ToInt32(settings.getValue("ID")), true, settings.getValue("CHANNEL"), settings.getValue("LINK"));
                    hub.Open();
                    medium = hub;
                    break;
            }
            media.Add(medium);
            return medium;
        }

        /// <summary>
        /// Ethernet defaults, with the port pointed at the fixture's stub.
        /// </summary>
        ICommunicationMedium Tcp()
        {
            CommunicationSettings settings = new CommunicationSettings();
            settings.setEthernetDefaults("TCP/IP");
            settings.setValue("PORT", fixture.Port.ToString());
            return Medium(settings);
        }

        ControlsDataExchange Exchange(DBDataExchange db, string id, ICommunicationMedium medium)
        {
            return new ControlsDataExchange(null, db, id, packets, true, null, medium, errors, null, null);
        }

        /// <summary>
        /// Defaults to a write between the device and the database, which is what most tests need.
        /// </summary>
        static void DX(ControlsDataExchange exchange, DataExchangeIO source, DataExchangeIO destination, DataExchangeType type = DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType operation = TransmisionDataOperationType.WRITE)
        {
            exchange.DoDataExchange(null, source, destination, type, operation);
        }

        static DataExchangeIO IO(DataStorageTypeDef type, object data = null)
        {
            return new DataExchangeIO(type, data);
        }

        /// <summary>
        /// Reads one packet from the device into the given database.
        /// </summary>
        void Receive(DBDataExchange db, string id, ICommunicationMedium medium)
        {
            DX(Exchange(db, id, medium), IO(DataStorageTypeDef.DEVICE), IO(DataStorageTypeDef.DATABASE));
        }

        [Fact]
        public void SendsAScreenOverTcpAndReceivesItIntoAFreshDatabase()
        {
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_DiscountDescribe", "A#30", true, out screen, Tcp());
            // Every control gets the same record and takes the field it is bound to.
            foreach (SuperUserCtrl control in screen.Controls.OfType<SuperUserCtrl>())
                control.SetValues(Record("Action", "Rabat", "Value", "10", "Describe", "Staff"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);

            // Send, as SendFromPCToDevice_Click does it for a screen without a master.
            DX(exchange, IO(DataStorageTypeDef.PARENT), IO(DataStorageTypeDef.DATABASE));
            DX(exchange, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));
            // Reloading the screen from the database completes the three steps the send makes.
            DX(exchange, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.PARENT));

            DBDataExchange fresh = NewDatabase();
            Receive(fresh, "A#30", Tcp());
            // A new database filled only from the device holds the three values the screen sent.
            Assert.Equal("Rabat 10 Staff", string.Join(" ", Rows(fresh, "A#30").Single().Select(f => f.Value)));
        }

        [Fact]
        public void SendingAScreenSendsEveryPacketItsControlsUse()
        {
            // UC_RatesExtend (menu packet 0#01) keeps rate A in A#24.
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_RatesExtend", "0#01", true, out screen, Tcp());
            foreach (SuperUserCtrl control in screen.Controls.OfType<SuperUserCtrl>())
                control.SetValues(Record("A", "23", "B", "8"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            DX(exchange, IO(DataStorageTypeDef.PARENT), IO(DataStorageTypeDef.DATABASE));
            DX(exchange, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));

            DBDataExchange fresh = NewDatabase();
            // With an empty packet id, the device source takes a list of packet ids and receives
            // each of them.
            DX(Exchange(fresh, "", Tcp()), IO(DataStorageTypeDef.DEVICE, new[] { "0#01", "A#24" }), IO(DataStorageTypeDef.DATABASE));
            Assert.Equal("8", Rows(fresh, "0#01").Single().Get("B").Value);
            // A#24 came back from the device, so sending the screen also sent the packet its rate
            // controls bind.
            Assert.Equal("23", Rows(fresh, "A#24").Single().Get("A").Value);
        }

        [Fact]
        public void DeletesOneRecordAndAWholePacketInTheDevice()
        {
            DataCollection water = Record("Index", 1, "Lp", 1, "Name", "l");
            DataCollection kg = Record("Index", 2, "Lp", 2, "Name", "kg");
            ControlsDataExchange both = Exchange(NewDatabase("I#01", water, kg), "I#01", Tcp());
            // The device now holds both units, l and kg.
            DX(both, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));

            // REMOVE_ALL sends X for each record the database holds, by its key.
            DX(Exchange(NewDatabase("I#01", kg), "I#01", Tcp()), IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE), operation: TransmisionDataOperationType.REMOVE_ALL);
            DBDataExchange back = NewDatabase();
            Receive(back, "I#01", Tcp());
            // Water is the only row left to receive.
            Assert.Equal(new object[] { 1, 1, "l" }, Rows(back, "I#01").Single().Select(f => f.Value));

            // With DB_WRITE_PCONTROLS, or for a packet kept as one whole, X removes the packet.
            DX(both, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));
            // Resends both units first, so the whole packet has something to remove.
            DX(both, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE), DataExchangeType.DB_WRITE_PCONTROLS, TransmisionDataOperationType.REMOVE_ALL);
            DataCollection list = Record("Index", 1, "Code", "590001", "UnitIndex", 1, "Name", "Water", "Task", 0);
            ControlsDataExchange asOne = Exchange(NewDatabase("A#42", list), "A#42", Tcp());
            DX(asOne, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));
            // A#42 is removed as a whole even with a plain REMOVE_ALL.
            DX(asOne, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE), operation: TransmisionDataOperationType.REMOVE_ALL);
            back = NewDatabase();
            DX(Exchange(back, "", Tcp()), IO(DataStorageTypeDef.DEVICE, new[] { "I#01", "A#42" }), IO(DataStorageTypeDef.DATABASE));
            Assert.Empty(Rows(back, "I#01"));
            Assert.Empty(Rows(back, "A#42"));
        }

        /// <summary>
        /// The messages the action shows (the text of Mono's message box), each box closed as the
        /// user would.
        /// </summary>
        static List<string> Shown(Action action)
        {
            List<string> shown = new List<string>();
            // Message boxes block the action until they close, so a timer started first closes
            // them while they are open. Each tick reads the private text of every open form, not
            // only message boxes, then closes it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        [Fact]
        public void DeviceAndMediumErrorsAreShownToTheUserNotThrown()
        {
            // Delete in device and the batch buttons have no catch in the main window.
            DBDataExchange db = NewDatabase("H#02", Record("DescriptionIndex", 9, "DescriptionTitle", "t", "Description", "d"));
            // Returns the bool from DoDataExchange for a REMOVE_ALL of H#02 on the given medium.
            Func<ICommunicationMedium, bool> delete = medium => Exchange(db, "H#02", medium).DoDataExchange(null, IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.REMOVE_ALL);
            // The stub answers the removal of index 9 with an error that is shown as "Record not
            // found", and the call returns false.
            Assert.Equal(new[] { "Record not found" }, Shown(() => Assert.False(delete(Tcp()))));
            // With no medium, exactly one message is shown and the call returns false.
            Assert.Single(Shown(() => Assert.False(delete(null))));
            // A device read into the text report converter with no medium also ends in one
            // message, not an exception.
            Assert.Single(Shown(() => DX(Exchange(db, "R#02", null), IO(DataStorageTypeDef.DEVICE, new DataCollection()), IO(DataStorageTypeDef.CR_TXT, new ReceivedPacketsToXmlConverter("general", "", packets, "", "")))));

            // Binding port 0 and stopping again gives a port that most likely has nothing
            // listening, so the connection is refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Assert.Single(Shown(() => DX(Exchange(NewDatabase(), "", new Ethernet(Settings.Default.EthernetHost, port, null)), IO(DataStorageTypeDef.DEVICE, new[] { "H#02" }), IO(DataStorageTypeDef.DATABASE))));
        }

        [Fact]
        public void SendsAndReceivesABatchOverTheSerialPort()
        {
            CommunicationSettings settings = new CommunicationSettings();
            settings.setSerialPortDefaults(DeviceFixture.Tty);
            settings.setValue("BAUD_RATE", DeviceFixture.BaudRate.ToString());
            DBDataExchange db = NewDatabase("A#04", Record("UniqueNo", "U1", "ProducerNo", "P1", "Option", "", "Mac", "m"));
            // H goes straight in with NO_CHECK next to A#04, so the batch carries two packets.
            db.FirstAddOrUpdateInDB("Table_H", packets["H"], Record("DeptID", 3, "Name", "Bakery", "Price", "1.20", "PTU", "A", "Halo", 5), false, DBDataExchange.InsertChekMode.NO_CHECK);
            string[] batch = { "A#04", "H" };
            // A string array as the source data sends every listed packet in one exchange.
            DX(Exchange(db, "", Medium(settings)), IO(DataStorageTypeDef.DATABASE, batch), IO(DataStorageTypeDef.DEVICE));

            DBDataExchange back = NewDatabase();
            DX(Exchange(back, "", Medium(settings)), IO(DataStorageTypeDef.DEVICE, batch), IO(DataStorageTypeDef.DATABASE));
            // The double space is the empty Option value.
            Assert.Equal("U1 P1  m", string.Join(" ", Rows(back, "A#04").Single().Select(f => f.Value)));
            Assert.Equal(new object[] { 3, "Bakery", "1.20", "A", 5 }, Rows(back, "H").Single().Select(f => f.Value));
        }

        [Fact]
        public void ScannerFindsTheDeviceOnItsPortWithItsBaudRate()
        {
            Device model = new Device { Name = "Nano", Version = "2" };
            DeviceScannerForm scanner = new DeviceScannerForm(packets, DeviceType.CashRegister);
            scanner.AvailableSetDeviceList(new List<object> { model });
            scanner.Show();
            ListBox found = scanner.Controls.OfType<ListBox>().Single();
            Stopwatch wait = Stopwatch.StartNew();
            while (!found.Items.Cast<object>().Any(d => d.ToString().StartsWith(DeviceFixture.Tty)) && wait.ElapsedMilliseconds < 20000) Application.DoEvents();
            found.SelectedItem = found.Items.Cast<DeviceScannerForm.FoundDevice>().Single(d => d.PortName == DeviceFixture.Tty);
            ((Button)scanner.AcceptButton).PerformClick();
            scanner.Close();
            // The scanner must return the very model object it was given, together with the rate
            // it found.
            Assert.Same(model, scanner.SelectedDevice.ScanDevice);
            Assert.Equal(DeviceFixture.BaudRate, scanner.SelectedDevice.BaudRate);
        }

        [Fact]
        public void HubIsFoundWhereTheSettingsPointAndCarriesTheExchange()
        {
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            // A port freed just now, so no hub answers there.
            Settings.Default.HubPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Assert.False(HubDevice.IsCommHubExist());

            // A second listener on the stub stands in for the hub at the port in the settings.
            Settings.Default.HubPort = fixture.Device.Listen(0);
            Assert.True(HubDevice.IsCommHubExist());
            CommunicationSettings settings = new CommunicationSettings();
            settings.setHubDefaults();
            // Sends H#01 through the hub medium and then reads it back into a new database through
            // a second hub medium.
            DX(Exchange(NewDatabase("H#01", Record("DescriptionIndex", 1, "DescriptionTitle", "a", "Description", "b")), "H#01", Medium(settings)), IO(DataStorageTypeDef.DATABASE), IO(DataStorageTypeDef.DEVICE));
            DBDataExchange back = NewDatabase();
            Receive(back, "H#01", Medium(settings));
            Assert.Equal(new object[] { 1, "a", "b" }, Rows(back, "H#01").Single().Select(f => f.Value));
        }
    }
}
