/*
 * Checks that the XML definitions agree with one another and with the screens. Every packet id
 * used by the menu and the devices must exist, and packet fields must follow the type and
 * key-order rules. Table names must not clash, model titles must be unique, and menu entries must
 * name a report template or a form. It also creates every menu edit form, as the main window
 * would, and checks that each field a control binds exists in the packet that control uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CashRegisterCommTools;
using ComponentsLib;
using EditForms.Forms;
using PacketService;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;

namespace ServiceApp.Tests
{
    public class DefinitionsTests
    {
        /// <summary>
        /// Loaded once for the class and shared by every test, which only read it.
        /// </summary>
        static readonly Dictionary<string, Packet> Packets = new PacketsXMLReader().getPacketsDictionary();
        static readonly List<Device> Devices = new DevicesXMLReader().getDevices();

        /// <summary>
        /// Reads menu.xml from data/config under the test run's base directory and returns every
        /// Packet element in the file, at any depth.
        /// </summary>
        static List<XmlElement> MenuEntries()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "config", "menu.xml"));
            return doc.GetElementsByTagName("Packet").Cast<XmlElement>().ToList();
        }

        // The combo title the main window gives a device.
        static string Title(Device d)
        {
            // An empty Version gives the name alone, and otherwise the two are joined with a
            // space: Name "Nano" with Version "2" gives "Nano 2".
            return d.Version != "" ? d.Name + " " + d.Version : d.Name;
        }

        /// <summary>
        /// Reads a member by name through reflection: the property if the type has one, otherwise
        /// the field. If neither exists, GetField returns null and the call throws.
        /// </summary>
        static object Member(object o, string name)
        {
            var p = o.GetType().GetProperty(name);
            return p != null ? p.GetValue(o) : o.GetType().GetField(name).GetValue(o);
        }

        [Fact]
        public void EveryIdOfMenuAndDevicesIsAPacketWithKeysFirstAndItsOwnTable()
        {
            // The assertion message names the menu id, or the device title and id, that failed the
            // lookup.
            foreach (XmlElement entry in MenuEntries())
                Assert.True(Packets.ContainsKey(entry.GetAttribute("id")), "menu: " + entry.GetAttribute("id"));
            foreach (Device d in Devices)
                foreach (string id in d.ListOfSupportedPacketIDs)
                    Assert.True(Packets.ContainsKey(id), Title(d) + ": " + id);

            foreach (Packet p in Packets.Values)
            {
                // Every field type must be one of the three kinds: INT, BOOL or TEXT.
                Assert.All(p.Fields, f => Assert.Contains(f.Type, new[] { "INT", "BOOL", "TEXT" }));
                // Counts the run of key fields at the start. For fields Key, Key, Name it is 2,
                // and no field after those two may be a key.
                int keys = p.Fields.TakeWhile(f => f.Key).Count();
                Assert.True(p.Fields.Skip(keys).All(f => !f.Key), p.PacketID + ": key fields come first");
            }

            // SQLite table names ignore case: only the article packets may share one, with one field list.
            var plu = Packets.Values.Where(p => p.DbTablename == "Table_PLU").ToList();
            // The ordinal sort gives a fixed order for the ids it compares.
            Assert.Equal(new[] { "I#00", "I#04", "I#05" }, plu.Select(p => p.PacketID).OrderBy(s => s, StringComparer.Ordinal));
            // Each field is compared as name, type and key flag joined into one string, so all
            // three packets must list the same fields in the same order.
            Assert.All(plu, p => Assert.Equal(plu[0].Fields.Select(f => f.Name + f.Type + f.Key), p.Fields.Select(f => f.Name + f.Type + f.Key)));
            // Lower-casing the names makes two tables that differ only by case count as a clash.
            var others = Packets.Values.Except(plu).Select(p => p.DbTablename.ToLowerInvariant()).ToList();
            Assert.Equal(others.Count, others.Distinct().Count());
            Assert.Equal("Table_G#01", Packets["G#01"].DbTablename);
        }

        [Fact]
        public void EveryModelNameTheCodeComparesIsATitleAndEveryMenuEntryShowsForSomeModel()
        {
            // Two devices with the same title could not be told apart by the title the main window
            // shows.
            List<string> titles = Devices.Select(Title).ToList();
            Assert.Equal(titles.Count, titles.Distinct().Count());
            foreach (string name in new[] { "Taxi e", "Vega Taxi e", "One", "Frigo", "Bravo", "PS4000 E", "Sento LAN E",
                "Sento Greece", "Soleo LAN E", "Sento Online 1.30", "Sento Online 210", "Nano 4.0" })
                Assert.Contains(name, titles);
            // These names only need to occur inside some title, not to match one whole.
            foreach (string part in new[] { "PS4000E 2", "Sento LAN E 2.0", "Nano Online 1.30", "Mała Online 1.30", "Link Greece", "Nano 2" })
                Assert.Contains(titles, t => t.Contains(part));
            Assert.All(Devices, d => Assert.Equal("keyboard.xml", d.KeyboardFilename));

            string[] templates = { "e_copy_report", "general", "general_mixed_row", "general_multi_row", "general_single_row", "periodicalReport", "raportTowarow" };
            var reportFiles = new List<string>();
            foreach (XmlElement entry in MenuEntries())
            {
                string id = entry.GetAttribute("id");
                // A menu entry that no device supports could never be shown.
                Assert.Contains(Devices, d => d.ListOfSupportedPacketIDs.Contains(id));
                // A report entry is checked through its English report file, and every other entry
                // must name a form.
                if (entry.GetAttribute("report") == "true")
                    reportFiles.Add(entry.SelectSingleNode("lang[@value='en']/reportXslFile").InnerText);
                else
                    Assert.NotEqual("", entry.GetAttribute("formName"));
            }
            // The distinct report files must be exactly the template set, with no file missing and
            // none extra.
            Assert.Equal(templates.OrderBy(s => s), reportFiles.Distinct().OrderBy(s => s));

            // The file export and import job meets packets of both models.
            var models = MenuEntries().Where(e => e.GetAttribute("canBeImpExpByFs") == "true")
                .Select(e => Packets[e.GetAttribute("id")]).ToList();
            Assert.Contains(models, p => p.InpExp_Model == "FTP_MODEL");
            // An INI model packet also needs a data section name that is not empty.
            Assert.Contains(models, p => p.InpExp_Model == "INI_TAXI_MODEL" && p.InpExp_dataSectionName.Length > 0);
        }

        [Fact]
        public void EveryMenuScreenResolvesAsTheMainWindowCreatesIt()
        {
            // Only non-report entries name forms that can be created.
            var formNames = MenuEntries().Where(e => e.GetAttribute("report") != "true").Select(e => e.GetAttribute("formName")).ToList();
            foreach (string name in formNames)
            {
                // ScreenType resolves the form name to a type, and null means no type was found.
                Type type = ScreenType(name);
                Assert.True(type != null, name);
                Assert.True(typeof(UC_BaseEditForm).IsAssignableFrom(type) || typeof(SuperUserCtrl).IsAssignableFrom(type), name);
            }
            // Every edit form subclass in the forms assembly must be reachable from the menu.
            foreach (Type screen in typeof(UC_BaseEditForm).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(UC_BaseEditForm))))
                Assert.Contains(screen.Name, formNames);
        }

        [Fact]
        public void EveryFieldAScreenBindsIsAFieldOfThePacketItsControlUses()
        {
            // CheckBoundFields overwrites these two globals, so they are saved here and restored
            // in finally, even when an assertion fails.
            string deviceName = GlobalSettings.selectedDeviceName, packetId0 = GlobalSettings.packetId;
            try { CheckBoundFields(); }
            finally { GlobalSettings.selectedDeviceName = deviceName; GlobalSettings.packetId = packetId0; }
        }

        static void CheckBoundFields()
        {
            foreach (XmlElement entry in MenuEntries())
            {
                string id = entry.GetAttribute("id");
                Type type = ScreenType(entry.GetAttribute("formName"));
                // Reports and forms that are not edit forms build no bound controls here.
                if (entry.GetAttribute("report") == "true" || !typeof(UC_BaseEditForm).IsAssignableFrom(type)) continue;

                // The screen reads the model and the packet while it is built, as when the main window opens it.
                GlobalSettings.selectedDeviceName = Title(Devices.Last(d => d.ListOfSupportedPacketIDs.Contains(id)));
                GlobalSettings.packetId = id;
                using (var form = (UC_BaseEditForm)Activator.CreateInstance(type))
                {
                    form.CurrentPacket = id;
                    var controls = new List<SuperUserCtrl>();
                    // Walks the control tree depth first. A SuperUserCtrl is collected and its
                    // children are not visited; any other control is opened up.
                    var pending = new Stack<Control>(form.Controls.Cast<Control>());
                    while (pending.Count > 0)
                    {
                        Control c = pending.Pop();
                        if (c is SuperUserCtrl) controls.Add((SuperUserCtrl)c);
                        else foreach (Control child in c.Controls) pending.Push(child);
                    }

                    // A grid column marked as not in the database names a field the packet lacks on purpose.
                    var grids = controls.Where(c => c.GetType().GetProperty("GridDsTableName") != null).ToList();
                    // Collects the DB names of every column, across all grids of the form, that is
                    // flagged as not in the database. A control bound to one of those names is not
                    // checked.
                    var absent = grids.SelectMany(g => ((IEnumerable)Member(g, "GridTableColumnDefinition")).Cast<object>())
                        .Where(col => (bool)Member(col, "ColumnNotExistInDB")).Select(col => (string)Member(col, "ColumnDBName")).ToList();

                    foreach (SuperUserCtrl c in controls)
                    {
                        // A control's own PacketsForDataExchange overrides the menu packet.
                        string packetId = string.IsNullOrEmpty(c.PacketsForDataExchange) ? id : c.PacketsForDataExchange;
                        if (!string.IsNullOrEmpty(c.ConnectionWithField) && !absent.Contains(c.ConnectionWithField))
                            Assert.True(Packets[packetId].Fields.Any(f => f.Name == c.ConnectionWithField), entry.GetAttribute("formName") + ": " + packetId + "." + c.ConnectionWithField);
                        if (!grids.Contains(c)) continue;

                        string table = (string)Member(c, "GridDsTableName");
                        // An empty table name means the control's packet. Otherwise exactly one
                        // packet must have that id or that table name.
                        Packet packet = table == "" ? Packets[packetId] : Packets.Values.Single(p => p.PacketID == table || p.DbTablename == table);
                        foreach (object col in ((IEnumerable)Member(c, "GridTableColumnDefinition")).Cast<object>())
                            if (!(bool)Member(col, "ColumnNotExistInDB"))
                                Assert.True(packet.Fields.Any(f => f.Name == (string)Member(col, "ColumnDBName")), entry.GetAttribute("formName") + ": " + packet.PacketID + " column " + Member(col, "ColumnDBName"));
                    }
                }
            }
        }
    }
}
