/*
 * Exercises the Tango and CSV imports and the CSV and SFTP exports against the database that the
 * TestScreens base provides. Each test gets its own temporary folder, which Dispose deletes, and
 * starts with an empty list of shown messages, so the message asserts see only that test's
 * messages. Read turns a table into sorted rows of chosen columns for order-free comparison. The
 * export tests first fill rates, units and articles through WriteArticles, then compare the
 * written files line by line in the windows-1250 encoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib;
using PacketService;
using ServiceApp.DatabaseAccess;
using ServiceApp.Properties;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;
using MessageBox = System.Windows.MessageBox;

namespace ServiceApp.Tests
{
    public class ImportExportTests : TestScreens
    {
        static ImportExportTests()
        {
            // Runs once before the first test of the class, so it is in effect before any test can
            // show a message.
            MessageBox.StandIn();
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a new GUID folder and no
        /// files are shared between tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "importexport" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This worker is passed to the import and export calls, with progress reporting switched
        /// on.
        /// </summary>
        readonly BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

        public ImportExportTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
            Directory.CreateDirectory(dir);
            MessageBox.Shown.Clear();
        }

        public override void Dispose()
        {
            // base.Dispose runs first, then the folder is removed with all its contents; a file
            // still held open would make Delete throw.
            base.Dispose();
            Directory.Delete(dir, true);
        }

        string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            // Lines are joined with CRLF, and the file also ends with one. File.WriteAllText
            // without an encoding writes UTF-8 with no byte order mark.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        List<string> Read(string packetId, params string[] columns)
        {
            List<string> rows = new List<string>();
            // Only the named columns are requested. Each row becomes its values joined by '|', and
            // the rows are sorted so the tests do not depend on row order.
            DBDataExchange.DataHandle h = db.PrepareReadFromDB(packets[packetId].DbTablename, packets[packetId], columns);
            DataCollection r;
            while ((r = db.ReadFromDB(h)) != null) rows.Add(string.Join("|", columns.Select(c => r.Get(c).Value)));
            db.CloseReadHandle(h);
            rows.Sort();
            return rows;
        }

        [Fact]
        public void TangoFileTablesAreFoundAndImportedIntoEmptiedTables()
        {
            string file = WriteFile("tango.csv",
                "[TANGOEXPORT]",
                "[Units.DB]", "Lp;Index;Name", "1;1;szt", "2;2;łyżka",
                "[Other.DB]", "a;b", "1;2",
                "[Cashier.DB]", "Code;Name;Password;x;Granted;Taken;Role;y",
                "[PLU.DB]", "header",
                "Mleko;5900001;2,50;A;2;0;;0;;;1;0;;;;2;0;7;;;11;3",
                "Chleb;5900004;3,20;B;2;0;;0;;;1;0;;;;1;0;8;;;12;3");
            // The unit table starts with a record that the import must remove, since the later
            // Read shows only the imported units.
            Put(db, packets["I#01"], Record("Index", 5, "Name", "old"));

            // Returns the importable tables with their display names as ToString; the next test
            // shows it returns null when the file lacks its tag.
            TableEntry[] tables = ClassTango98Import.GetAvaibleTablesToImport(file);

            // The unknown section ends the units; the cashiers' section has no data lines.
            Assert.Equal(new[] { "Jednostki", "Towary" }, tables.Select(t => t.ToString()));
            // The imported units come out with indexes 0 and 1, while their lines in the file
            // carried 1 and 2.
            Assert.True(ClassTango98Import.MakeImport(file, tables, db, packets, true, false, worker));
            // The Polish letters of a unit take two bytes each: the articles' section is still found where it starts.
            Assert.Equal(new[] { "0|szt", "1|łyżka" }, Read("I#01", "Index", "Name"));
            Assert.Equal(new[] { "Chleb|5900004|3,20|B|1", "Mleko|5900001|2,50|A|2" }, Read("I#00", "Name", "EAN", "Price", "PTU", "Unit"));
            Assert.Empty(MessageBox.Shown);
        }

        [Fact]
        public void TangoFileWithoutItsTagHasNoTablesAndARowOfOtherLengthStopsTheImport()
        {
            // With the same layout but without the [TANGOEXPORT] line, the result is null rather
            // than an empty array.
            Assert.Null(ClassTango98Import.GetAvaibleTablesToImport(WriteFile("plain.csv", "[Units.DB]", "Lp;Index;Name", "1;1;szt", "2;2;kg")));

            string file = WriteFile("short.csv", "[TANGOEXPORT]", "[Units.DB]", "Lp;Index;Name", "1;1;szt", "2;2");
            TableEntry[] tables = ClassTango98Import.GetAvaibleTablesToImport(file);
            // The second unit row has two fields where the header has three. The import throws and
            // shows exactly one message, and the first row stays written.
            Assert.ThrowsAny<Exception>(() => ClassTango98Import.MakeImport(file, tables, db, packets, false, false, worker));
            Assert.Equal(new[] { "Niepoprawny plik importu" }, MessageBox.Shown);
            Assert.Equal(new[] { "0|szt" }, Read("I#01", "Index", "Name"));
            // The import left no reader open on the file.
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void CsvFileIsFoundAfterItsSkippedLinesAndImportedWithTheDefaults()
        {
            // UTF-8 with a byte order mark, a header with Polish letters and LF line ends: the data
            // still starts at the first byte after the skipped line.
            string path = Path.Combine(dir, "articles.csv");
            // The third line quotes a name with doubled inner quotes, which must arrive as single
            // quotes; the fourth quotes a plain name.
            File.WriteAllText(path, "Kod;Nazwa;Pomiń;Cena\n5900010;Żurek;x;6,99\n5900011;\"Mleko \"\"Łaciate\"\"\";y;3,49\n5900012;\"Chleb\";z;3,20\n", new UTF8Encoding(true));
            // What the wizard hands over: the picked columns and the defaults, by database column.
            ClassCsvImport.m_TranslateCsvToTableName = new Dictionary<string, TableNameEntry>
            {
                { "Towary", new TableNameEntry("I#05", "Towary", new List<string> { "EAN", "Name", "skipCSV", "Price" },
                    new Dictionary<string, string> { { "PTU", "A" }, { "IsDeposit", "NO" }, { "Index", "0" }, { "Unit", "" } }) }
            };

            // Skips one line and looks up the table named Towary in the static map set above;
            // Single fails if none or several are found.
            TableEntry entry = ClassCsvImport.GetAvaibleTablesToImport(path, 1, "Towary").Single();
            Packet packet = packets[entry.TableDefEntry.PacketId];
            // The data is the byte range from the start position to the end position. The skipCSV
            // entry drops the file's third field, and PTU and IsDeposit, which are missing from
            // the file, arrive as A and False.
            Assert.True(ClassImportCsv.ImportToDb(packet.DbTablename, entry.TableDefEntry.DbColumnNames, null, path, entry.DataStartPosiotion,
                entry.DataEndPosiotion - entry.DataStartPosiotion, db, packet, entry.TableDefEntry.columnIsNullIfIsEqual, true, false, ';', 1, true, worker));

            Assert.Equal(new[] { "Chleb|5900012|3,20|A|False", "Mleko \"Łaciate\"|5900011|3,49|A|False", "Żurek|5900010|6,99|A|False" },
                Read("I#00", "Name", "EAN", "Price", "PTU", "IsDeposit"));
            Assert.Empty(MessageBox.Shown);
        }

        // The rates are entered and saved in the VAT rates screen as the main window saves it.
        void WriteArticles()
        {
            Control screen;
            // The same record is loaded into every bound control on the rates screen, and the
            // exchange then saves the screen's values to the database.
            ControlsDataExchange rates = CreateEditForm("UC_RatesExtend", "0#01", true, out screen);
            foreach (SuperUserCtrl control in screen.Controls.OfType<SuperUserCtrl>())
                control.SetValues(Record("A", "23", "B", "8", "C", "5", "D", "0", "E", "Zwolniona", "F", "Nieużywana", "G", "7"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            Exchange(rates, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            // Only units 1 and 2 are stored, while the fourth article points at unit 9, which has
            // no unit record.
            Put(db, packets["I#01"], Record("Index", 1, "Name", "szt"), Record("Index", 2, "Name", "kg"));
            Put(db, packets["I#00"],
                Record("Index", 1, "Name", "Mleko", "EAN", "5900001", "Price", "2,50", "PTU", "A", "Unit", 1, "Department", 1, "IsDeposit", "False"),
                Record("Index", 2, "Name", "Butelka", "EAN", "5900002", "Price", "0,50", "PTU", "z", "Unit", 2, "Department", 2, "IsDeposit", "True"),
                Record("Index", 3, "Name", "Sok \"Ola\"", "EAN", "5900003", "Price", "4,00", "PTU", "E", "Unit", 1, "Department", 1, "IsDeposit", "False"),
                Record("Index", 4, "Name", "Woda", "EAN", "5900004", "Price", "1,00", "PTU", "F", "Unit", 9, "Department", 1, "IsDeposit", "False"));
        }

        // The data exchange Export_Click_1 builds on demand when no screen with a database is shown.
        ControlsDataExchange Exchange()
        {
            // Everything other than the database and the packets is null or empty, and the bool
            // matches the other exchanges built in these tests.
            return new ControlsDataExchange(null, db, "", packets, true, null, null, null, null, null);
        }

        static string[] Lines(string path)
        {
            // The export files are decoded as windows-1250, so the Polish text in the expected
            // lines only matches in that encoding.
            return File.ReadAllLines(path, Encoding.GetEncoding("windows-1250"));
        }

        [Fact]
        public void ExportWritesRatesAndUnitsByTheirMapsAndLeavesOutAnArticleWithAnUnknownUnit()
        {
            WriteArticles();
            string quoted = Path.Combine(dir, "quoted"), plain = Path.Combine(dir, "plain.csv");

            // The quoted format gets .csv added to the given path, while the plain format's path
            // is used as passed and already ends in .csv.
            ClassExportToCsv.DoExport(quoted, db, packets, Exchange(), ClassExportToCsv.ExportToCvsFormat.NOVICLOUD);
            ClassExportToCsv.DoExport(plain, db, packets, Exchange(), ClassExportToCsv.ExportToCvsFormat.NSERWIS);

            string[] q = Lines(quoted + ".csv");
            // The header has 18 comma-separated fields. The data lines turn rate letters into the
            // saved rates, so A becomes 23.00, and comma decimals become dots, so 2,50 becomes
            // 2.50.
            Assert.Equal(18, q[0].Split(',').Length);
            Assert.Equal(new[]
            {
                "\"5900001\",\"Mleko\",\"0\",\"23.00\",\"szt\",\"1\",\"\",\"2.50\",\"0\",\"0\",\"0\",\"1\",\"\",\"\",\"\",\"\",\"\",\"\"",
                "\"5900002\",\"Butelka\",\"6\",\"7.00\",\"kg\",\"2\",\"\",\"0.50\",\"0\",\"0\",\"0\",\"1\",\"\",\"\",\"\",\"\",\"\",\"\"",
                "\"5900003\",\"Sok \"\"Ola\"\"\",\"0\",\"zw\",\"szt\",\"1\",\"\",\"4.00\",\"0\",\"0\",\"0\",\"1\",\"\",\"\",\"\",\"\",\"\",\"\"",
            }, q.Skip(1));
            // Both exports name the article they leave out.
            Assert.Equal(2, MessageBox.Shown.Count(m => m.EndsWith(":\nWoda")));
            // The plain format keeps the rate letters and comma decimals and separates fields with
            // semicolons.
            Assert.Equal(new[] { "Kod towaru;Nazwa;Typ;Stawka VAT;JM;Asortyment;Cena", "5900001;Mleko;0;A;szt;1;2,50", "5900002;Butelka;6;z;kg;2;0,50", "5900003;Sok \"Ola\";0;E;szt;1;4,00" },
                Lines(plain));
        }

        [Fact]
        public void BillExportGoesToTheSftpServerAndTheWizardDownloadsIt()
        {
            // The SFTP connection is configured through the shared Settings.Default before
            // exporting, so the test needs a reachable server with this account.
            Settings.Default.SftpHost = "127.0.0.1";
            Settings.Default.SftpPort = 2222;
            Settings.Default.SftpUser = "sftptest";
            Settings.Default.SftpPassword = "sftptest";
            WriteArticles();
            // Eight random hex characters make the remote name unique for each run, so a file left
            // by an earlier upload cannot satisfy the download.
            string uniqueNo = "AB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string local = Path.Combine(dir, uniqueNo + ".download");

            // As MainWindow does: the file is named by the register's unique number, without .csv.
            ClassExportToCsv.DoExport(Path.Combine(dir, uniqueNo), db, packets, Exchange(), ClassExportToCsv.ExportToCvsFormat.BILL);

            // The path of the wizard's step 8.
            Assert.True(ClassExportToCsv.DownloadFromSftp("/bill_nserwis/" + uniqueNo + ".csv", local));
            // The bill export lists all four articles, including the one whose unit is unknown.
            Assert.Equal(new[] { "1;5900001;Mleko;A;szt;2,50;0;0;0", "2;5900002;Butelka;z;kg;0,50;0;0;0", "3;5900003;Sok \"Ola\";E;szt;4,00;0;0;0", "4;5900004;Woda;F;szt;1,00;0;0;0" },
                Lines(local));
            MessageBox.Shown.Clear();
            // Downloading a missing remote file returns false and shows one message. The local
            // file from the earlier download is left untouched and still has four lines.
            Assert.False(ClassExportToCsv.DownloadFromSftp("/bill_nserwis/none" + uniqueNo + ".csv", local));
            Assert.Equal(new[] { "Plik nie istnieje lub brak dostępu do serwera" }, MessageBox.Shown);
            Assert.Equal(4, Lines(local).Length);
        }
    }
}
