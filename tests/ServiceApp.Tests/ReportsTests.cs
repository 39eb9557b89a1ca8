/*
 * Tests the report path. A ReportCriteriaUC, set up as a menu entry asks, yields a DataCollection
 * of criteria. Receive passes those criteria and a ReceivedPacketsToXmlConverter to
 * ControlsDataExchange.DoDataExchange, which fills the converter from the device or from a text
 * file; the converter then writes an HTML page. In the two report tests, ReportFolderUnderDBPath
 * must run first: it copies the XSLT and CSS templates into a fresh folder and points the DBPath
 * setting at it. Each of those tests clears the setting when done. Device data comes from an
 * in-process CashRegister stub listening on a local port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using CashRegisterStub;
using CommunicationMedium;
using ComponentsLib;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;

namespace ServiceApp.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Each name needs a matching .xslt in the output's data folder, because every one is
        /// copied. The last test renders a page through each, so adding a name adds a case.
        /// </summary>
        static readonly string[] Templates = { "e_copy_report", "general", "general_mixed_row", "general_multi_row", "general_single_row", "periodicalReport", "raportTowarow" };

        // The report folder as the main window's dirToSaveDB fills it, under DBPath.
        static string ReportFolderUnderDBPath()
        {
            // A GUID-named temp folder keeps repeated runs from sharing templates or output pages.
            string dbPath = Path.Combine(Path.GetTempPath(), "reports" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(Path.Combine(dbPath, "report", "css"));
            // File.Copy throws if a source is missing, so a dropped template fails here rather
            // than at rendering.
            foreach (string name in Templates) File.Copy(Path.Combine(data, name + ".xslt"), Path.Combine(dbPath, "report", name + ".xslt"));
            foreach (string name in new[] { "report.css", "general.css" }) File.Copy(Path.Combine(data, "css", name), Path.Combine(dbPath, "report", "css", name));
            // DBPath is a process-wide setting; the converter writes its pages under this folder's
            // report subfolder.
            ServiceApp.Properties.Settings.Default.DBPath = dbPath;
            return dbPath;
        }

        /// <summary>
        /// The form is shown because Control.Visible reads false while the parent form is hidden,
        /// and the row checks depend on it.
        /// </summary>
        static ReportCriteriaUC ShownCriteria(Form form, bool dates, bool numbers, bool type, bool sequence)
        {
            ReportCriteriaUC criteria = new ReportCriteriaUC { Dock = DockStyle.Fill };
            criteria.ShowReportDateRanges = dates;
            criteria.ShowReportNumRanges = numbers;
            criteria.ShowReportType = type;
            criteria.ShowReportSequence = sequence;
            form.Controls.Add(criteria);
            form.Show();
            return criteria;
        }

        [Fact]
        public void CriteriaShowOnlyWhatTheMenuEntryAsksForAndGiveItBack()
        {
            using (Form form = new Form())
            {
                ReportCriteriaUC criteria = ShownCriteria(form, true, false, true, false);
                // Each row's visibility follows its flag. Across the two cases, the file row
                // follows the sequence flag.
                Assert.Equal(new[] { true, false, true, false, false }, new[] { "dateRow", "numRow", "typeRow", "sequenceRow", "fileRow" }.Select(n => Find<Control>(criteria, n).Visible));
                Find<DateTimePicker>(criteria, "dateFrom").Value = new DateTime(2026, 1, 2);
                Find<DateTimePicker>(criteria, "dateTo").Value = new DateTime(2026, 1, 31);
                Find<NumericUpDown>(criteria, "type").Value = 3;
                DataCollection got = criteria.getDataCollection();
                // Dates come back as yyyy-MM-dd strings in start and stop and type as an int. The
                // hidden sequence row gives 0, and with the file row hidden there is no file key.
                Assert.Equal(new object[] { "2026-01-02", "2026-01-31", 3, 0 }, new[] { "start", "stop", "type", "sequence" }.Select(n => got.Get(n).Value));
                Assert.False(got.ContainsKey("file"));
            }
            using (Form form = new Form())
            {
                ReportCriteriaUC criteria = ShownCriteria(form, false, true, false, true);
                Assert.Equal(new[] { false, true, false, true, true }, new[] { "dateRow", "numRow", "typeRow", "sequenceRow", "fileRow" }.Select(n => Find<Control>(criteria, n).Visible));
                Find<NumericUpDown>(criteria, "numFrom").Value = 5;
                Find<NumericUpDown>(criteria, "numTo").Value = 9;
                Find<NumericUpDown>(criteria, "sequence").Value = 8;
                Find<TextBox>(criteria, "file").Text = "report.txt";
                DataCollection got = criteria.getDataCollection();
                // With number ranges shown, start and stop hold the numbers as strings (5 gives
                // "5"), and the hidden type row gives 0.
                Assert.Equal(new object[] { "5", "9", 0, 8, "report.txt" }, new[] { "start", "stop", "type", "sequence", "file" }.Select(n => got.Get(n).Value));
            }
        }

        // As ReceiveFromFiscalDevice_Click: the criteria, the converter, the exchange into it, the page.
        static string Receive(ControlsDataExchange exchange, DataStorageTypeDef from, DataCollection criteria, string reportName)
        {
            // Start and stop are passed as text; with numbers 1 and 2 the page later shows "1 -
            // 2".
            ReceivedPacketsToXmlConverter converter = new ReceivedPacketsToXmlConverter(reportName, "Journal", new PacketsXMLReader().getPacketsDictionary(), criteria.Get("start").Value.ToString(), criteria.Get("stop").Value.ToString());
            // The source carries the criteria, and the destination is the converter typed CR_TXT,
            // so received lines go into the converter.
            exchange.DoDataExchange(exchange, new DataExchangeIO(from, criteria), new DataExchangeIO(DataStorageTypeDef.CR_TXT, converter), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
            // The page can only be written after the exchange has filled the converter; the
            // returned path names the HTML file.
            return converter.finalizeAndGetReportPath();
        }

        [Fact]
        public void TheDeviceAnswersTheReportRequestWithTheLinesOfThePage()
        {
            string dbPath = ReportFolderUnderDBPath();
            // Listen(0) lets the stub take a free port and returns it.
            int port = new CashRegister().Listen(0);
            Ethernet medium = new Ethernet("127.0.0.1", port, null);
            DataCollection article = new DataCollection();
            article.Add("Index", 7);
            article.Add("Name", "Lemonade");
            // Stores one article in the stub first, so the report request has a line to answer
            // with.
            new DeviceProtocol(medium, null).Send('W', "I#00", article);
            ReportCriteriaUC criteriaUC = new ReportCriteriaUC { ShowReportType = true };

            ControlsDataExchange exchange = new ControlsDataExchange(null, new DBDataExchange(Path.Combine(dbPath, "a.db")), "R#02", new PacketsXMLReader().getPacketsDictionary(), true, null, medium, new ErrorCodesXMLReader("en").getErrorCodes(), null, null);
            string html = File.ReadAllText(Receive(exchange, DataStorageTypeDef.DEVICE, criteriaUC.getDataCollection(), "general"));
            // Cleared before asserting, so a failed assert does not leave DBPath pointing at the
            // temp folder.
            ServiceApp.Properties.Settings.Default.DBPath = "";
            medium.Close();

            // The stored name appears as a table cell, and the field name as a column header of
            // the general template.
            Assert.Contains("<td>Lemonade</td>", html);
            Assert.Contains("<th>Name</th>", html);
        }

        [Fact]
        public void SequenceEightMakesTheReportFromTheFileWithEveryTemplate()
        {
            string dbPath = ReportFolderUnderDBPath();
            string file = Path.Combine(dbPath, "ejournal.txt");
            // The first line holds column names and each further line one tab-separated record;
            // the ampersand checks that the page escapes text.
            File.WriteAllText(file, "Name\tAmount\nWater\t250\nBread & butter\t399\n");
            ReportCriteriaUC criteriaUC = new ReportCriteriaUC { ShowReportNumRanges = true, ShowReportSequence = true };
            Find<NumericUpDown>(criteriaUC, "numFrom").Value = 1;
            Find<NumericUpDown>(criteriaUC, "numTo").Value = 2;
            Find<NumericUpDown>(criteriaUC, "sequence").Value = 8;
            Find<TextBox>(criteriaUC, "file").Text = file;
            // No database, medium or error codes are passed, since with sequence 8 the lines come
            // from the named file.
            ControlsDataExchange exchange = new ControlsDataExchange(null, null, "R#01", new PacketsXMLReader().getPacketsDictionary(), true, null, null, null, null, null);

            foreach (string template in Templates)
            {
                string path = Receive(exchange, DataStorageTypeDef.IPARAM_FILE, criteriaUC.getDataCollection(), template);

                // Each template writes its own page, named after it, under DBPath's report folder,
                // so pages do not overwrite each other.
                Assert.Equal(Path.Combine(dbPath, "report", template + ".html"), path);
                string html = File.ReadAllText(path);
                foreach (string text in new[] { "Journal", "1 - 2", "Water", "250", "Bread &amp; butter", "399" }) Assert.Contains(text, html);
                // Three templates link report.css and the rest link general.css, which is why both
                // stylesheets are copied.
                Assert.Contains(template == "periodicalReport" || template == "raportTowarow" || template == "e_copy_report" ? "css/report.css" : "css/general.css", html);
            }

            // A file that is not there comes back as GC, which Receive shows (it catches no IOException).
            Find<TextBox>(criteriaUC, "file").Text = file + ".missing";
            // Assert.Throws also requires the exact type ClassGlobalException, not a subclass.
            Assert.Equal(ClassGlobalException.ExceptionType.GC, Assert.Throws<ClassGlobalException>(() => Receive(exchange, DataStorageTypeDef.IPARAM_FILE, criteriaUC.getDataCollection(), "general")).ExType);
            ServiceApp.Properties.Settings.Default.DBPath = "";
        }
    }
}
