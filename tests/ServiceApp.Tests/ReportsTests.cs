using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib;
using PacketService;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class ReportsTests
    {
        static readonly string[] Templates = { "e_copy_report", "general", "general_mixed_row", "general_multi_row", "general_single_row", "periodicalReport", "raportTowarow" };

        // The report folder as the main window's dirToSaveDB fills it, under DBPath.
        static string ReportFolderUnderDBPath()
        {
            string dbPath = Path.Combine(Path.GetTempPath(), "reports" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(Path.Combine(dbPath, "report", "css"));
            foreach (string name in Templates) File.Copy(Path.Combine(data, name + ".xslt"), Path.Combine(dbPath, "report", name + ".xslt"));
            foreach (string name in new[] { "report.css", "general.css" }) File.Copy(Path.Combine(data, "css", name), Path.Combine(dbPath, "report", "css", name));
            ServiceApp.Properties.Settings.Default.DBPath = dbPath;
            return dbPath;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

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
                Assert.Equal(new[] { true, false, true, false, false }, new[] { "dateRow", "numRow", "typeRow", "sequenceRow", "fileRow" }.Select(n => Find<Control>(criteria, n).Visible));
                Find<DateTimePicker>(criteria, "dateFrom").Value = new DateTime(2026, 1, 2);
                Find<DateTimePicker>(criteria, "dateTo").Value = new DateTime(2026, 1, 31);
                Find<NumericUpDown>(criteria, "type").Value = 3;
                DataCollection got = criteria.getDataCollection();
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
                Assert.Equal(new object[] { "5", "9", 0, 8, "report.txt" }, new[] { "start", "stop", "type", "sequence", "file" }.Select(n => got.Get(n).Value));
            }
        }

        [Fact]
        public void SequenceEightMakesTheReportFromTheFileWithEveryTemplate()
        {
            string dbPath = ReportFolderUnderDBPath();
            string file = Path.Combine(dbPath, "ejournal.txt");
            File.WriteAllText(file, "Name\tAmount\nWater\t250\nBread & butter\t399\n");
            DataCollection criteria = new DataCollection();
            criteria.Add("start", "1");
            criteria.Add("stop", "2");
            criteria.Add("type", 0);
            criteria.Add("sequence", 8);
            criteria.Add("file", file);
            ControlsDataExchange exchange = new ControlsDataExchange(null, null, "P#01", new Dictionary<string, Packet>(), true, null, null, null, null, null);

            foreach (string template in Templates)
            {
                ReceivedPacketsToXmlConverter converter = new ReceivedPacketsToXmlConverter(template, "Journal", new Dictionary<string, Packet>(), "1", "2");
                exchange.DoDataExchange(this, new DataExchangeIO(DataStorageTypeDef.IPARAM_FILE, criteria), new DataExchangeIO(DataStorageTypeDef.CR_TXT, converter), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
                string path = converter.finalizeAndGetReportPath();

                Assert.Equal(Path.Combine(dbPath, "report", template + ".html"), path);
                string html = File.ReadAllText(path);
                foreach (string text in new[] { "Journal", "Water", "250", "Bread &amp; butter", "399" }) Assert.Contains(text, html);
                Assert.Contains(template == "periodicalReport" || template == "raportTowarow" || template == "e_copy_report" ? "css/report.css" : "css/general.css", html);
            }
            ServiceApp.Properties.Settings.Default.DBPath = "";
        }
    }
}
