/*
 * Checks file export and import of packets, and the layout of the batch warning dialog. Text
 * renders a packet's table as one string, so the seeded source database and a database rebuilt
 * from the exported files can be compared record by record, value types included. The round trip
 * writes five packets to text and INI files with one exchange and adds one more matching file by
 * hand. A second exchange then reads everything into a fresh database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;

namespace ServiceApp.Tests
{
    public class FileExchangeTests
    {
        /// <summary>
        /// Each row becomes comma-joined name=value:type pairs, with null fields left out, and the
        /// rows are joined by '|'. For example, Index 3 and Name Snacks give
        /// Index=3:Int32,Name=Snacks:String. Including the type catches a number that comes back as
        /// text.
        /// </summary>
        static string Text(DBDataExchange db, Packet packet)
        {
            List<string> rows = new List<string>();
            DBDataExchange.DataHandle handle = db.PrepareReadFromDB(packet.DbTablename, packet, null);
            for (DataCollection row = db.ReadFromDB(handle); row != null; row = db.ReadFromDB(handle))
                rows.Add(string.Join(",", row.Where(f => f.Value != null).Select(f => f.Name + "=" + f.Value + ":" + f.Value.GetType().Name)));
            // The handle is closed after the last row, before the same database is read again for
            // the next packet.
            db.CloseReadHandle(handle);
            return string.Join("|", rows);
        }

        [Fact]
        public void ExportedPacketsOfBothModelsImportIntoAFreshDatabaseWithTheSameRecords()
        {
            // A unique folder for each run keeps files left by earlier runs from matching the
            // wildcard import paths.
            string dir = Path.Combine(Path.GetTempPath(), "files" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Dictionary<string, Packet> packets = new PacketsXMLReader().getPacketsDictionary();
            // FTP_MODEL: H#00, q#01 (a file named by its section), h#00 (text key); INI_TAXI_MODEL: A#33, A#35.
            Dictionary<string, DataCollection[]> known = new Dictionary<string, DataCollection[]>
            {
                { "H#00", new[] { Record("Index", 1, "Name", "Drinks"), Record("Index", 2, "Name", "Food & more") } },
                { "q#01", new[] { Record("Lp", 1, "Kind", "C", "Name", "Cash", "ExchangeRate", "1.00", "Flags", 3, "Index", 0) } },
                { "h#00", new[] { Record("EAN", "5900001", "LinkedEAN", "5900002", "DefaultPrice", "1.50", "QuantityMultiplier", "2") } },
                { "A#33", new[] { Record("FTPServer", "ftp.local", "FTPPort", "21", "Login", "u", "Password", "p=q", "ServerPath", "/in", "ConnectionOptions", "", "Options", 5) } },
                { "A#35", new[] { Record("URLAddres", "http://x", "Port", "80", "AESKey", "k", "Ssid", "net", "Password", "w", "Active", 1) } },
            };
            DBDataExchange db = new DBDataExchange(Path.Combine(dir, "source.db"));
            foreach (var table in known) Put(db, packets[table.Key], table.Value);
            string[] ids = known.Keys.ToArray();
            // The expected text is read back from the source database after Put, so it reflects
            // whatever conversion storing applies rather than the raw Record values.
            string[] expected = ids.Select(id => Text(db, packets[id])).ToArray();

            // The paths as bachAccepted names them for OUT, then for IN.
            string ini = Path.Combine(dir, "taxi.ini");
            // The last two packets share one INI file; the check below expects one section header
            // for each of them.
            Dictionary<string, string> outPaths = new Dictionary<string, string> { { "H#00", dir + "\\DUH00.txt" }, { "q#01", dir + "\\DPAYMENTS.txt" }, { "h#00", dir + "\\DLh00.txt" }, { "A#33", ini }, { "A#35", ini } };
            new ControlsDataExchange(null, db, "", packets, true, null, null, null, null, null)
                .DoDataExchange(this, new DataExchangeIO(DataStorageTypeDef.DATABASE, ids), new DataExchangeIO(DataStorageTypeDef.FILE_SYSTEM, outPaths), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
            // Only lines starting with '[' are kept, so this checks both the section order and
            // that nothing else was written as a section.
            Assert.Equal(new[] { "[FTP]", "[HTTP]" }, File.ReadAllLines(ini).Where(l => l.StartsWith("[")));
            // Another file of the same name is taken too by the import's "*".
            File.WriteAllText(Path.Combine(dir, "DUH00_2.txt"), "Index\tName\n3\tSnacks\n");
            // The hand-written file adds a third H#00 record, so the first expected string gains
            // one more row.
            expected[0] += "|Index=3:Int32,Name=Snacks:String";

            DBDataExchange fresh = new DBDataExchange(Path.Combine(dir, "fresh.db"));
            // The import paths end in a wildcard so that DUH00_2.txt is read along with the
            // exported DUH00.txt.
            Dictionary<string, string> inPaths = new Dictionary<string, string> { { "H#00", dir + "\\DUH00*.txt" }, { "q#01", dir + "\\DPAYMENTS*.txt" }, { "h#00", dir + "\\DLh00*.txt" }, { "A#33", ini }, { "A#35", ini } };
            new ControlsDataExchange(null, fresh, "", packets, true, null, null, null, null, null)
                .DoDataExchange(this, new DataExchangeIO(DataStorageTypeDef.DEVICE, inPaths), new DataExchangeIO(DataStorageTypeDef.DATABASE), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);

            Assert.Equal(expected, ids.Select(id => Text(fresh, packets[id])));
        }

        [Fact]
        public void BatchWarningShowsThePathRowsAndButtonsOfAFileTaskInsideItself()
        {
            Dictionary<string, Packet> packets = new PacketsXMLReader().getPacketsDictionary();
            // All three flags are true. Show is called so the controls are created and laid out
            // before their bounds are read.
            using (BatchWarning warning = new BatchWarning(new List<string> { "A#33", "A#35", "H#00", "q#01" }, packets, "OUT", true, true, true))
            {
                warning.Show();
                // A stack visits every nested control. Each one's client area, mapped through
                // screen coordinates into the dialog, must lie inside the dialog's client area,
                // and the failure message names the control's type and text.
                Stack<Control> pending = new Stack<Control>(warning.Controls.Cast<Control>());
                while (pending.Count > 0)
                {
                    Control c = pending.Pop();
                    foreach (Control child in c.Controls) pending.Push(child);
                    Assert.True(warning.ClientRectangle.Contains(warning.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.GetType().Name + " " + c.Text);
                }
            }
        }
    }
}
