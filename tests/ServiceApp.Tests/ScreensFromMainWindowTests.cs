using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using EditForms.Forms;
using PacketService;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class ScreensFromMainWindowTests : TestScreens
    {
        public ScreensFromMainWindowTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
        }

        /// <summary>
        /// MainWindow's save of a screen without a master: the packet's rows replaced when it
        /// overwrites, the screen written, then read back.
        /// </summary>
        static void Save(ControlsDataExchange exchange)
        {
            if (exchange.DefaultPacketDefForExchange.OverwriteData)
                Exchange(exchange, DataStorageTypeDef.ALL_PARENT_POSITIONS, DataStorageTypeDef.DATABASE, TransmisionDataOperationType.REMOVE_ALL);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            Exchange(exchange, DataStorageTypeDef.DATABASE, DataStorageTypeDef.PARENT);
        }

        [Fact]
        public void HelpPageCheckBoxIsTheShowStartupHelpSetting()
        {
            var settings = ServiceApp.Properties.Settings.Default;
            bool saved = settings.ShowStartupHelp;
            try
            {
                Control help;
                settings.ShowStartupHelp = false;
                CreateEditForm("HelpUC", "", false, out help);
                CheckBox box = help.Controls.OfType<CheckBox>().Single();
                Assert.True(box.Checked);

                box.Checked = false;
                Assert.True(settings.ShowStartupHelp);
                CreateEditForm("HelpUC", "", false, out help);
                Assert.False(help.Controls.OfType<CheckBox>().Single().Checked);
            }
            finally
            {
                settings.ShowStartupHelp = saved;
                settings.Save();
            }
        }

        [Fact]
        public void KeyboardOfTheDeviceIsSavedPerKeyReopenedAndPrintedInPlace()
        {
            GlobalSettings.selectedDeviceKeyboardFilename = new DevicesXMLReader().getDevices().First().KeyboardFilename;
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("KeyBoardUC", "J#00", true, out screen);
            Func<Control, int, TextBox> key = (keyboard, number) => keyboard.Controls.OfType<GroupBox>().Single(g => g.Text == number.ToString()).Controls.OfType<TextBox>().Single();
            key(screen, 3).Text = "PLU 12";
            key(screen, 8).Text = "Cash";
            Save(exchange);
            Assert.Equal(Enumerable.Range(1, 24), Rows("J#00").Select(r => (int)r.Get("KeyNumber").Value));

            key(screen, 3).Text = "";
            key(screen, 8).Text = "Card";
            Save(exchange);
            CreateEditForm("KeyBoardUC", "J#00", true, out screen);
            Assert.Equal(new[] { "", "Card" }, new[] { key(screen, 3).Text, key(screen, 8).Text });
            Assert.Equal(24, Rows("J#00").Count);

            // Key 8 is the second key of the second row.
            KeyBoardUC keyboardUC = (KeyBoardUC)screen;
            keyboardUC.calculateButtons();
            KeyBoardUC.PrintButton printed = keyboardUC.listOfPrintButtons.Single(b => b.Assignment != "");
            Assert.Equal(new object[] { 8, "Card", 100, 60 }, new object[] { printed.KeyNumber, printed.Assignment, printed.X, printed.Y });
        }

        [Fact]
        public void SystemSettingsKeepBothContrastsInOneRecord()
        {
            string packetId = "A#17";
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("SystemSettingsUC", packetId, true, out screen);
            ((SystemSettingsUC)screen).numericUpDownContrast1.Value = 55;
            ((SystemSettingsUC)screen).numericUpDownContrast2.Value = 70;
            Save(exchange);
            ((SystemSettingsUC)screen).numericUpDownContrast1.Value = 65;
            Save(exchange);

            CreateEditForm("SystemSettingsUC", packetId, true, out screen);
            Assert.Equal(65, (int)((SystemSettingsUC)screen).numericUpDownContrast1.Value);
            Assert.Equal(70, (int)((SystemSettingsUC)screen).numericUpDownContrast2.Value);
            Assert.Single(Rows(packetId));
        }

        [Fact]
        public void ArticleScreensEditTheArticlesAndPrintTheirVisibleColumns()
        {
            string packetId = "I#00";
            Put(packetId, Record("Index", 2, "Name", "Bread", "EAN", "590002", "Price", "3.20", "PTU", "B", "Unit", 3),
                Record("Index", 1, "Name", "Water", "EAN", "590001", "Price", "1.50", "PTU", "A", "Unit", 1));

            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_Edit_PLU", packetId, true, out screen);
            Assert.True(exchange.ControlsWithMasterDataSource);
            UC_Grid grid = ((UC_Edit_PLU)screen).uC_Grid1;
            TableLayoutPanel fields = screen.Controls.OfType<TableLayoutPanel>().Single();
            Assert.Equal(15, fields.Controls.OfType<SuperUserCtrl>().Count());
            // Each caption sits beside its field, the control after it.
            for (int i = 0; i < fields.Controls.Count; i += 2)
                Assert.InRange(fields.Controls[i].Top + fields.Controls[i].Height / 2, fields.Controls[i + 1].Top, fields.Controls[i + 1].Bottom);

            // The picked article fills the fields, those the grid does not show too, and the grid's
            // Save writes them back.
            Pick(grid, 1);
            UC_MaskedTextBox name = Find<UC_MaskedTextBox>(screen, "uC_Name");
            Assert.Equal("Bread", name.Value);
            name.Value = "Rye bread";
            Click(grid, "buttonSave");
            Assert.Equal(new[] { "Water", "Rye bread" }, Rows(packetId).OrderBy(r => r.Get("Index").Value).Select(r => r.Get("Name").Value));
            Assert.Equal("B", Rows(packetId).Single(r => (int)r.Get("Index").Value == 2).Get("PTU").Value);
            Assert.Equal(3, Rows(packetId).Single(r => (int)r.Get("Index").Value == 2).Get("Unit").Value);

            grid.prepareDataForPrint();
            Assert.Equal(new[] { "Index", "Name", "EAN", "Price", "VAT rate" }, grid.visibleColumns);
            Assert.Equal(new[] { "2", "Rye bread", "590002", "3.20", "B" }, grid.listOfPLU[1]);
            using (Bitmap page = new Bitmap(400, 200))
            using (Graphics graphics = Graphics.FromImage(page))
                Assert.Equal(2, PrintFromDB.DrawPage(graphics, new Rectangle(10, 10, 380, 180), grid.listOfPLU, grid.visibleColumns, 0));
        }
    }
}
