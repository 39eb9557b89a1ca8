using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using EditForms.Forms;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class ScreensFromMainWindowTests
    {
        // Created as MainWindow.CreateEditForm does: a screen of the EditForms assembly, else a
        // control of ComponentsLib.DesignUserControls.
        static Control Open(string formName)
        {
            Type type = typeof(UC_BaseEditForm).Assembly.GetType("ServiceApp.EditForms." + formName);
            if (type == null) type = typeof(UC_BaseEditForm).Assembly.GetType("EditForms.Forms." + formName);
            if (type == null) type = typeof(SuperUserCtrl).Assembly.GetType("ComponentsLib.DesignUserControls." + formName);
            return (Control)Activator.CreateInstance(type);
        }

        // The screen's exchanged controls as CreateEditForm gathers them: one level down and
        // inside a TableLayoutPanel (visible ones only there), masters first.
        static List<SuperUserCtrl> Gather(Control screen)
        {
            List<SuperUserCtrl> list = new List<SuperUserCtrl>();
            foreach (Control c in screen.Controls)
                foreach (Control ctrl in c is TableLayoutPanel ? c.Controls.Cast<Control>() : new[] { c })
                    if (ctrl is SuperUserCtrl && ((SuperUserCtrl)ctrl).IsMasterDataSource) list.Insert(0, (SuperUserCtrl)ctrl);
                    else if (ctrl is SuperUserCtrl && (ctrl == c || ctrl.Visible)) list.Add((SuperUserCtrl)ctrl);
            return list;
        }

        static DataCollection Record(params object[] nameValues)
        {
            DataCollection dc = new DataCollection();
            for (int i = 0; i < nameValues.Length; i += 2) dc.Add((string)nameValues[i], nameValues[i + 1]);
            return dc;
        }

        static List<DataCollection> ReadAll(SuperUserCtrl ctrl)
        {
            List<DataCollection> records = new List<DataCollection>();
            for (DataCollection dc = ctrl.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true); dc != null; dc = ctrl.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false))
                records.Add(dc);
            return records;
        }

        static void WriteAll(SuperUserCtrl ctrl, params DataCollection[] records)
        {
            for (int i = 0; i < records.Length; i++) ctrl.SetValues(records[i], DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, i == 0);
        }

        [Fact]
        public void HelpPageCheckBoxIsTheShowStartupHelpSetting()
        {
            var settings = ServiceApp.Properties.Settings.Default;
            bool saved = settings.ShowStartupHelp;
            try
            {
                var help = (HelpUC)Open("HelpUC");
                CheckBox box = help.Controls.OfType<CheckBox>().Single();
                Assert.False(box.Checked);

                help.markCheckbox();
                Assert.True(box.Checked);
                Assert.False(settings.ShowStartupHelp);

                box.Checked = false;
                Assert.True(settings.ShowStartupHelp);
            }
            finally
            {
                settings.ShowStartupHelp = saved;
                settings.Save();
            }
        }

        [Fact]
        public void KeyboardGivesOneRecordPerKeyOfItsLayoutAndPrintsThemInPlace()
        {
            GlobalSettings.selectedDeviceKeyboardFilename = "keyboard.xml";
            var keyboard = (KeyBoardUC)Open("KeyBoardUC");
            keyboard.regenerate(true);

            WriteAll(keyboard, Record("KeyNumber", 3, "Assignment", "PLU 12"), Record("KeyNumber", 8, "Assignment", "Cash"));
            List<DataCollection> records = ReadAll(keyboard);
            Assert.Equal(24, records.Count);
            Assert.Equal(Enumerable.Range(1, 24), records.Select(r => (int)r.Get("KeyNumber").Value));
            Assert.Equal("PLU 12", records[2].Get("Assignment").Value);
            Assert.Equal("Cash", records[7].Get("Assignment").Value);

            // A new load replaces the assignments; regenerate(false) leaves the keys as they are.
            WriteAll(keyboard, Record("KeyNumber", 8, "Assignment", "Card"));
            keyboard.regenerate(false);
            keyboard.calculateButtons();
            KeyBoardUC.PrintButton key8 = keyboard.listOfPrintButtons.Single(b => b.Assignment != "");
            Assert.Equal(new object[] { 8, "Card", 100, 60 }, new object[] { key8.KeyNumber, key8.Assignment, key8.X, key8.Y });

            keyboard.regenerate(true);
            Assert.All(ReadAll(keyboard), r => Assert.Equal("", r.Get("Assignment").Value));
        }

        [Fact]
        public void SystemSettingsShowAndGiveBothContrasts()
        {
            var settings = (SystemSettingsUC)Open("SystemSettingsUC");
            WriteAll(settings, Record("Contrast1", 55, "Contrast2", 70));
            Assert.Equal(55, (int)settings.numericUpDownContrast1.Value);
            Assert.Equal(70, (int)settings.numericUpDownContrast2.Value);

            List<DataCollection> records = ReadAll(settings);
            Assert.Single(records);
            Assert.Equal(55, records[0].Get("Contrast1").Value);
            Assert.Equal(70, records[0].Get("Contrast2").Value);
        }

        [Fact]
        public void ArticlePrintGoesOnPagesUntilEveryRowIsPrinted()
        {
            List<string> columns = new List<string> { "Index", "Name", "Price" };
            List<string[]> rows = Enumerable.Range(1, 25).Select(i => new[] { i.ToString(), "Article " + i, "1.00" }).ToList();
            using (Bitmap page = new Bitmap(400, 200))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                List<int> pageStarts = new List<int>();
                for (int next = 0; next < rows.Count; next = PrintFromDB.DrawPage(graphics, new Rectangle(10, 10, 380, 180), rows, columns, next))
                    pageStarts.Add(next);
                Assert.True(pageStarts.Count > 1);
                Assert.Equal(pageStarts.Distinct(), pageStarts);
            }
        }
        [Theory]
        [InlineData("UC_Edit_PLU", 15)]
        [InlineData("UC_Edit_PLU_small", 6)]
        public void ArticleScreensListTheArticlesAndPrintTheirVisibleColumns(string formName, int fields)
        {
            using (Form host = new Form())
            {
                var screen = (UC_BaseEditForm)Open(formName);
                screen.CurrentPacket = "I#00";
                host.Controls.Add(screen);
                host.Show();

                UC_Grid grid = formName == "UC_Edit_PLU" ? ((UC_Edit_PLU)screen).uC_Grid1 : ((UC_Edit_PLU_small)screen).uC_Grid1;
                List<SuperUserCtrl> controls = Gather(screen);
                Assert.Same(grid, controls[0]);
                Assert.True(grid.IsMasterDataSource);
                Assert.Equal(fields, controls.Count - 1);

                WriteAll(grid, Record("Index", 1, "Name", "Water", "EAN", "590001", "Price", "1.50", "PTU", "A", "Unit", "pcs"),
                    Record("Index", 2, "Name", "Bread", "EAN", "590002", "Price", "3.20", "PTU", "B", "Unit", "pcs"));
                grid.prepareDataForPrint();
                Assert.Equal(new[] { "Index", "Name", "EAN", "Price", "VAT rate" }, grid.visibleColumns);
                Assert.Equal(new[] { "2", "Bread", "590002", "3.20", "B" }, grid.listOfPLU[1]);
                using (Bitmap page = new Bitmap(400, 200))
                using (Graphics graphics = Graphics.FromImage(page))
                    Assert.Equal(2, PrintFromDB.DrawPage(graphics, new Rectangle(10, 10, 380, 180), grid.listOfPLU, grid.visibleColumns, 0));
            }
        }
    }
}
