/*
 * Tests that screens opened through TestScreens behave as the main window's menu entries do. Each
 * test opens a screen on its own test database, changes controls, saves or exchanges through
 * ControlsDataExchange, then reads stored rows back with Rows. Save follows the window's save of a
 * screen without a master: it clears the packet's rows when the packet overwrites, writes the
 * screen, then reloads it. Device tests start a CashRegister stub on a free port and reach it over
 * Ethernet. Tests that change Settings.Default values restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using CashRegisterStub;
using CommunicationMedium;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using EditForms.Forms;
using PacketService;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// xUnit creates an instance per test and disposes it afterwards, so each test gets its own
    /// database file, removed by TestScreens.Dispose.
    /// </summary>
    public class ScreensFromMainWindowTests : TestScreens
    {
        /// <summary>
        /// The packet dictionary from PacketsXMLReader is shared by every screen and Rows lookup of
        /// the test.
        /// </summary>
        public ScreensFromMainWindowTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
        }

        /// <summary>
        /// MainWindow's save of a screen without a master: the packet's rows replaced when it
        /// overwrites, the screen written, then read back.
        /// </summary>
        static void Save(ControlsDataExchange exchange)
        {
            // Only packets flagged OverwriteData drop all their rows first, so the stored rows
            // become what the screen holds.
            if (exchange.DefaultPacketDefForExchange.OverwriteData)
                Exchange(exchange, DataStorageTypeDef.ALL_PARENT_POSITIONS, DataStorageTypeDef.DATABASE, TransmisionDataOperationType.REMOVE_ALL);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            // Reading back refills the screen with what the database now holds, as the window
            // shows after a save.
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
                // With startup help off, Create ticks the help page's box, so the box reads
                // checked.
                settings.ShowStartupHelp = false;
                CreateEditForm("HelpUC", "", false, out help);
                CheckBox box = help.Controls.OfType<CheckBox>().Single();
                Assert.True(box.Checked);

                // Unticking the box turns the setting on: the box is the inverse of
                // ShowStartupHelp.
                box.Checked = false;
                Assert.True(settings.ShowStartupHelp);
                CreateEditForm("HelpUC", "", false, out help);
                // A new help page sees the setting on, so Create leaves the box unticked.
                Assert.False(help.Controls.OfType<CheckBox>().Single().Checked);
            }
            finally
            {
                settings.ShowStartupHelp = saved;
                // Save writes the restored value back, so the user's setting ends as it began.
                settings.Save();
            }
        }

        [Fact]
        public void KeyboardOfTheDeviceIsSavedPerKeyReopenedAndPrintedInPlace()
        {
            // Picks the keyboard file of the first listed device before the keyboard screen is
            // created and regenerated.
            GlobalSettings.selectedDeviceKeyboardFilename = new DevicesXMLReader().getDevices().First().KeyboardFilename;
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("KeyBoardUC", "J#00", true, out screen);
            // Finds a key's text box inside the group box captioned with its number; for example,
            // key 3 is the box in the group titled "3".
            Func<Control, int, TextBox> key = (keyboard, number) => keyboard.Controls.OfType<GroupBox>().Single(g => g.Text == number.ToString()).Controls.OfType<TextBox>().Single();
            key(screen, 3).Text = "PLU 12";
            key(screen, 8).Text = "Cash";
            Save(exchange);
            // One row per key, numbered 1 to 24, is saved even though only two keys have text.
            Assert.Equal(Enumerable.Range(1, 24), Rows("J#00").Select(r => (int)r.Get("KeyNumber").Value));

            // Emptying key 3 still keeps its row, as the count of 24 after the second save shows.
            key(screen, 3).Text = "";
            key(screen, 8).Text = "Card";
            Save(exchange);
            CreateEditForm("KeyBoardUC", "J#00", true, out screen);
            Assert.Equal(new[] { "", "Card" }, new[] { key(screen, 3).Text, key(screen, 8).Text });
            Assert.Equal(24, Rows("J#00").Count);

            // Key 8 is the second key of the second row.
            KeyBoardUC keyboardUC = (KeyBoardUC)screen;
            // calculateButtons fills listOfPrintButtons; only key 8 still has an assignment.
            keyboardUC.calculateButtons();
            KeyBoardUC.PrintButton printed = keyboardUC.listOfPrintButtons.Single(b => b.Assignment != "");
            // The position is in fixed pixels, so a change to key size or spacing in
            // calculateButtons changes these numbers.
            Assert.Equal(new object[] { 8, "Card", 100, 60 }, new object[] { printed.KeyNumber, printed.Assignment, printed.X, printed.Y });
        }

        [Fact]
        public void SystemSettingsKeepBothContrastsInOneRecord()
        {
            string packetId = "A#17";
            Control screen;
            // Both contrast controls belong to the same A#17 record.
            ControlsDataExchange exchange = CreateEditForm("SystemSettingsUC", packetId, true, out screen);
            ((SystemSettingsUC)screen).numericUpDownContrast1.Value = 55;
            ((SystemSettingsUC)screen).numericUpDownContrast2.Value = 70;
            Save(exchange);
            ((SystemSettingsUC)screen).numericUpDownContrast1.Value = 65;
            // Saving again after changing only contrast 1 must update that record, not add one,
            // and must keep contrast 2 at 70.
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
            // Bread is put before Water, yet grid row 1 is Bread, so the grid does not list rows
            // in insertion order.
            Put(packetId, Record("Index", 2, "Name", "Bread", "EAN", "590002", "Price", "3.20", "PTU", "B", "Unit", 3),
                Record("Index", 1, "Name", "Water", "EAN", "590001", "Price", "1.50", "PTU", "A", "Unit", 1));

            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_Edit_PLU", packetId, true, out screen);
            // The screen has a master grid, so Open skipped the database-to-screen step.
            Assert.True(exchange.ControlsWithMasterDataSource);
            UC_Grid grid = ((UC_Edit_PLU)screen).uC_Grid1;
            TableLayoutPanel fields = screen.Controls.OfType<TableLayoutPanel>().Single();
            // Fifteen fields are counted among the TableLayoutPanel's direct children.
            Assert.Equal(15, fields.Controls.OfType<SuperUserCtrl>().Count());
            // Each caption sits beside its field, the control after it.
            for (int i = 0; i < fields.Controls.Count; i += 2)
                Assert.InRange(fields.Controls[i].Top + fields.Controls[i].Height / 2, fields.Controls[i + 1].Top, fields.Controls[i + 1].Bottom);

            // The picked article fills the fields, those the grid does not show too, and the grid's
            // Save writes them back.
            Pick(grid, 1);
            // Picking row 1 filled the fields; uC_Name is found by control name anywhere in the
            // screen.
            UC_MaskedTextBox name = Find<UC_MaskedTextBox>(screen, "uC_Name");
            Assert.Equal("Bread", name.Value);
            name.Value = "Rye bread";
            // The grid's Save writes the picked record's fields back, including ones the grid does
            // not show.
            Click(grid, "buttonSave");
            Assert.Equal(new[] { "Water", "Rye bread" }, Rows(packetId).OrderBy(r => r.Get("Index").Value).Select(r => r.Get("Name").Value));
            // PTU and Unit were not edited and must keep the values put at the start.
            Assert.Equal("B", Rows(packetId).Single(r => (int)r.Get("Index").Value == 2).Get("PTU").Value);
            Assert.Equal(3, Rows(packetId).Single(r => (int)r.Get("Index").Value == 2).Get("Unit").Value);

            // Builds visibleColumns, where PTU is captioned VAT rate, and listOfPLU as rows of
            // strings in grid order, so index 1 is the edited article.
            grid.prepareDataForPrint();
            Assert.Equal(new[] { "Index", "Name", "EAN", "Price", "VAT rate" }, grid.visibleColumns);
            Assert.Equal(new[] { "2", "Rye bread", "590002", "3.20", "B" }, grid.listOfPLU[1]);
            // DrawPage gets a 380 by 180 area at offset 10, starting at row 0, and returns 2 with
            // two articles in the list.
            using (Bitmap page = new Bitmap(400, 200))
            using (Graphics graphics = Graphics.FromImage(page))
                Assert.Equal(2, PrintFromDB.DrawPage(graphics, new Rectangle(10, 10, 380, 180), grid.listOfPLU, grid.visibleColumns, 0));
        }

        [Fact]
        public void MasterGridListsTheRowsReceivedFromTheDevice()
        {
            Control screen;
            // UC_PLU_List has a master, so opening it reads nothing from the database.
            ControlsDataExchange exchange = CreateEditForm("UC_PLU_List", "H#00", true, out screen);
            Ethernet medium = new Ethernet("127.0.0.1", new CashRegister().Listen(0), null);
            // The stub gets the record first, so the device has one H#00 row to send back.
            new DeviceProtocol(medium, null).Send('W', "H#00", Record("Index", 4, "Name", "Bakery"));
            // The exchange was created without a medium; this gives it the stub's connection.
            exchange.UpdateCommMedium(medium);

            // ReceiveFromFiscalDevice_Click: a screen with a master gets no database-to-screen step.
            Exchange(exchange, DataStorageTypeDef.DEVICE, DataStorageTypeDef.DATABASE);
            medium.Close();
            DataGridViewRow row = Find<UC_Grid>(screen, "uC_Grid1").dataGridView1.Rows.Cast<DataGridViewRow>().Single();
            // Joining the cells gives index then name, so the grid has exactly these two columns
            // in that order.
            Assert.Equal("4 Bakery", string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
        }

        [Fact]
        public void SendAllCheckedWithDeleteOnReadKeepsThePacketsTheScreenDoesNotHold()
        {
            var settings = ServiceApp.Properties.Settings.Default;
            bool saved = settings.DeleteDbOnRead;
            // A#30 is the open screen's packet. H#01 is not on the screen and has only the row put
            // below.
            string[] ticked = { "A#30", "H#01" };
            Put("H#01", Record("DescriptionIndex", 1, "DescriptionTitle", "Bread", "Description", "Rye"));
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_DiscountDescribe", "A#30", true, out screen);
            Ethernet medium = new Ethernet("127.0.0.1", new CashRegister().Listen(0), null);
            exchange.UpdateCommMedium(medium);
            // Every field of the discount screen takes its value from one record, as if received
            // from the device.
            foreach (SuperUserCtrl control in screen.Controls.OfType<SuperUserCtrl>())
                control.SetValues(Record("Action", "Rabat", "Value", "10", "Describe", "Staff"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            try
            {
                // RunBatchTasks, WRITE_TO_DEVICE and EXPORT_TO_FILE: each ticked packet into the database.
                settings.DeleteDbOnRead = true;
                foreach (string id in ticked)
                {
                    // With delete on read on, each ticked packet's rows are removed before
                    // writing, by naming the packet id on the database side.
                    if (settings.DeleteDbOnRead)
                        exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.ALL_PARENT_POSITIONS), new DataExchangeIO(DataStorageTypeDef.DATABASE, null, id), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.REMOVE_ALL);
                    exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.PARENT), new DataExchangeIO(DataStorageTypeDef.DATABASE, null, id), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
                }
                // Sends both ticked packets from the database to the stub in one exchange,
                // selected by the ids array.
                exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.DATABASE, ticked), new DataExchangeIO(DataStorageTypeDef.DEVICE), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
            }
            finally
            {
                settings.DeleteDbOnRead = saved;
            }
            // The device deletes the description, then Receive all checked with delete on read off.
            new DeviceProtocol(medium, null).Send('X', "H#01", Record("DescriptionIndex", 1));
            exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.DEVICE, ticked), new DataExchangeIO(DataStorageTypeDef.DATABASE), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
            medium.Close();
            // A#30 holds the screen's value as a single row.
            Assert.Equal("Staff", Rows("A#30").Single().Get("Describe").Value);
            // The device deleted H#01 record 1, yet the database row stays: receiving with delete
            // on read off leaves rows the device no longer sends.
            Assert.Equal("Rye", Rows("H#01").Single().Get("Description").Value);
        }

        [Fact]
        public void ArticleNamesRepeatUnlessTheSettingsAskForUniqueNames()
        {
            var settings = ServiceApp.Properties.Settings.Default;
            bool saved = settings.UniquePluName;
            Put("I#00", Record("Index", 1, "Name", "Water", "PTU", "A"));
            // Each list starts with one record, Water for articles and Card for payments.
            Put("q#02", Record("Lp", 1, "Kind", "9", "Name", "Card", "Flags", 0));
            Control screen, payments;
            CreateEditForm("UC_Edit_PLU", "I#00", true, out screen);
            CreateEditForm("UC_PaymentForm", "q#02", true, out payments);
            UC_Grid grid = ((UC_Edit_PLU)screen).uC_Grid1;
            // Picking row 0 on both grids fills their fields with the existing record, so an Add
            // repeats its name.
            Pick(grid, 0);
            Pick(Find<UC_Grid>(payments, "uC_Grid1"), 0);
            List<string> shown = new List<string>();
            // The grid shows a refused record in a message box, closed here as the user would.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, since closing one while enumerating
                // Application.OpenForms would change the collection.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The text is read from the non-public instance field msgbox_text of the box's
                    // type.
                    shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                settings.UniquePluName = false;
                // With the setting off, index 2 is added under the repeated name Water.
                Find<UC_MaskedTextBox>(screen, "uC_Index").Value = "2";
                Click(grid, "buttonAdd");
                settings.UniquePluName = true;
                Find<UC_MaskedTextBox>(screen, "uC_Index").Value = "3";
                // With it on, index 3 is refused, and its box is what gets recorded in shown.
                Click(grid, "buttonAdd");
                // Other lists take a repeated name whatever the setting.
                Find<UC_MaskedTextBox>(payments, "uC_MaskedTextBox3").Value = "2";
                // Payment Lp 2 is added with the repeated name Card even though UniquePluName is
                // on.
                Click(Find<UC_Grid>(payments, "uC_Grid1"), "buttonAdd");
            }
            finally
            {
                timer.Stop();
                settings.UniquePluName = saved;
            }
            // Only indices 1 and 2 are stored: index 3 was refused.
            Assert.Equal(new object[] { 1, 2 }, Rows("I#00").Select(r => r.Get("Index").Value));
            // Exactly one box appeared, with the DuplicateName text; a box for the payment add
            // would make this fail.
            Assert.Equal(new[] { EditForms.Properties.Resources.DuplicateName }, shown);
            Assert.Equal(new object[] { 1, 2 }, Rows("q#02").Select(r => r.Get("Lp").Value));
        }
    }
}
