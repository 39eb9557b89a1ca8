/*
 * Tests how edit screens and the database wrapper move data between screen fields and the
 * database. Each test writes rows with Put, builds a screen with Screen, loads it with Open, edits
 * fields or clicks grid buttons, then saves through Save or the Probe control. It checks the
 * stored rows with Rows. The test class, the packet dictionary and the database `db` come from the
 * TestScreens base. A screen has to be opened before it is saved, because Save works on the
 * exchange that Open returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;
using PacketService;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// Runs each test against the full packet dictionary read from the packets XML, which the base
    /// class is given.
    /// </summary>
    public class DataExchangeTests : TestScreens
    {
        public DataExchangeTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
        }

        /// <summary>
        /// Moves the screen's field values (PARENT) into the database (DATABASE), which is the
        /// direction a screen's save takes.
        /// </summary>
        static void Save(ControlsDataExchange exchange)
        {
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
        }

        /// <summary>
        /// A control that sends the master protocol's messages as a master would.
        /// </summary>
        class Probe : SuperUserCtrl
        {
            /// <summary>
            /// Hands itself to the inherited multicastCallback as the sender, with the
            /// between-device-and-database exchange type, and returns the result of that callback.
            /// </summary>
            public bool Send(DataExchangeIO source, DataExchangeIO destination, TransmisionDataOperationType operation)
            {
                return multicastCallback(this, source, destination, DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, operation);
            }
        }

        /// <summary>
        /// Joins each row's cell values with spaces and the rows with "|", so a two-row grid reads
        /// like "2 Drinks|10 Food". A null cell adds nothing, so an empty last column leaves a
        /// trailing space.
        /// </summary>
        static string Shown(UC_Grid grid)
        {
            return string.Join("|", grid.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
        }

        [Fact]
        public void FtpOptionsAreSavedAndReopenedWithTheirBitsAndAnEmptyRequiredFieldIsRefused()
        {
            // The third argument names the device model the screen is built for.
            var screen = Screen("UC_FTPManagerOptions", "A#33", "PS4000 E");
            ControlsDataExchange exchange = Open(screen, "A#33");
            string[] texts = { "ftp.local", "2121", "user", "secret", "/up" };
            // Fills masked boxes 1 to 5 in order from `texts`, so box i gets texts[i-1].
            for (int i = 0; i < 5; i++) Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox" + (i + 1)).Value = texts[i];
            Find<UC_CheckBox>(screen, "uC_CheckBox4").IsChecked = true;
            Find<UC_CheckBox>(screen, "uC_CheckBox8").IsChecked = true;
            // Sets the combo from a record whose ConnectionOptions is "1". On reopening, that
            // value reads back as the text "Ethernet".
            Find<UC_DbComboBox>(screen, "uC_DbComboBox2").SetValues(Record("ConnectionOptions", "1"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            Save(exchange);
            // A second save of the same screen still leaves one row, as the Single call below
            // requires.
            Save(exchange);
            DataCollection row = Rows("A#33").Single();
            // Ticking boxes 4 and 8 stores 17, which is binary 10001. This matches the reopened
            // pattern true, false, false, false, true across boxes 4 to 8.
            Assert.Equal(17, row.Get("Options").Value);
            Assert.Equal("2121", row.Get("FTPPort").Value);

            var reopened = Screen("UC_FTPManagerOptions", "A#33", "PS4000 E");
            exchange = Open(reopened, "A#33");
            // Range(1, 5) walks masked boxes 1 to 5, which must give back the saved texts in
            // order.
            Assert.Equal(texts, Enumerable.Range(1, 5).Select(i => Find<UC_MaskedTextBox>(reopened, "uC_MaskedTextBox" + i).Value));
            Assert.Equal(new[] { true, false, false, false, true }, Enumerable.Range(4, 5).Select(i => Find<UC_CheckBox>(reopened, "uC_CheckBox" + i).IsChecked));
            Assert.Equal("Ethernet", Find<UC_DbComboBox>(reopened, "uC_DbComboBox2").getTextValue());

            // The template screen binds no field: it writes nothing.
            Save(Open(Screen("UC_EthernetServices", "A#32"), "A#32"));
            // Options is still 17, so the template screen's save changed nothing in A#33.
            Assert.Equal(17, Rows("A#33").Single().Get("Options").Value);

            // Emptying a required field on the reopened screen makes its exchange refuse the save
            // with the GC exception type.
            Find<UC_MaskedTextBox>(reopened, "uC_MaskedTextBox1").Value = "";
            var ex = Assert.Throws<ClassGlobalException>(() => Save(exchange));
            Assert.Equal(ClassGlobalException.ExceptionType.GC, ex.ExType);
        }

        [Fact]
        public void NetworkInterfaceEditedInTheFieldsIsSavedOverTheRowTheListShows()
        {
            // The list holds eth0 then wlan0, and the fields start on wlan0.
            Put("A#80", Record("Name", "eth0", "Mac", "m0", "Ip", "ip0", "Maska", "mask", "Gateway", "gw", "Wireless", "0", "Active", "1"),
                Record("Name", "wlan0", "Mac", "m1", "Ip", "ip1", "Maska", "mask", "Gateway", "gw", "Wireless", "1", "Active", "1"));
            var screen = Screen("UC_NetworkInterfaces", "A#80");
            ControlsDataExchange exchange = Open(screen, "A#80");
            Assert.Equal("wlan0", Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox1").Value);
            Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox3").Value = "ip2";
            Save(exchange);
            // Only wlan0's Ip changed to ip2. The eth0 row kept ip0, so the save replaced the
            // shown row and added none.
            Assert.Equal("eth0 ip0|wlan0 ip2", string.Join("|", Rows("A#80").Select(r => r.Get("Name").Value + " " + r.Get("Ip").Value)));
        }

        [Fact]
        public void PluListRowsAreListedPickedChangedAddedAndRemovedWithTheGridButtons()
        {
            // The rows go in as 10 then 2. The grid lists "2 Drinks|10 Food", an order by number;
            // a text order would put "10" first.
            Put("H#00", Record("Index", 10, "Name", "Food"), Record("Index", 2, "Name", "Drinks"));
            var screen = Screen("UC_PLU_List", "H#00");
            ControlsDataExchange exchange = Open(screen, "H#00");
            Assert.True(exchange.ControlsWithMasterDataSource);
            var grid = Find<UC_Grid>(screen, "uC_Grid1");
            var index = Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox1");
            var name = Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox2");
            Assert.Equal("2 Drinks|10 Food", Shown(grid));

            // Picking grid row 1 (10 Food) copies that row into the two masked boxes.
            Pick(grid, 1);
            Assert.Equal("10 Food", index.Value + " " + name.Value);
            name.Value = "Snacks";
            // buttonSave writes the edited fields back over the picked row.
            Click(grid, "buttonSave");
            Assert.Equal("2 Drinks|10 Snacks", Shown(grid));

            index.Value = "3";
            name.Value = "Tea";
            // buttonAdd inserts the field values as a new row, and the grid puts it between 2 and
            // 10 by index.
            Click(grid, "buttonAdd");
            Assert.Equal("2 Drinks|3 Tea|10 Snacks", Shown(grid));

            Pick(grid, 0);
            Click(grid, "buttonRemove");
            Assert.Equal("3 Tea|10 Snacks", Shown(grid));
            // The database keeps Index 10 and 3: the remove took out Index 2, the row picked at
            // position 0.
            Assert.Equal(new object[] { 10, 3 }, Rows("H#00").Select(r => r.Get("Index").Value));
        }

        [Fact]
        public void LinkedCodesOfH00ListOnlyTheColumnsThePacketHoldsAndSaveThePickedRow()
        {
            Put("h#00", Record("EAN", "590001", "LinkedEAN", "590002", "DefaultPrice", "1.50", "QuantityMultiplier", "2"));
            var screen = Screen("UC_LinkedCodes", "h#00");
            Open(screen, "h#00");
            var grid = Find<UC_Grid>(screen, "uC_Grid1");
            // The four packet values fill the first columns. The trailing space is a last column
            // that stays empty.
            Assert.Equal("590001 590002 1.50 2 ", Shown(grid));

            Pick(grid, 0);
            // Masked box 4 holds QuantityMultiplier, so saving changes the last value from 2 to 6.
            Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox4").Value = "6";
            Click(grid, "buttonSave");
            Assert.Equal("590001 590002 1.50 6 ", Shown(grid));
        }

        [Fact]
        public void ExternDiscountGridListsItsTableAndTheDaysChangeNoticeIsAccepted()
        {
            Put("G#01", Record("Index", 1, "Type", "1", "Value", "5", "Name", "Promo", "Days", 3));
            var screen = Screen("UC_ExternDiscount", "G#01");
            Open(screen, "G#01");
            var grid = Find<UC_Grid>(screen, "uC_Grid1");
            Pick(grid, 0);
            Assert.Equal("Promo", Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox4").Value);
            CheckBox all = Find<CheckBox>(screen, "checkBoxAll");
            // Days 3 is only some of the days, so the all box starts indeterminate.
            Assert.Equal(CheckState.Indeterminate, all.CheckState);
            all.Checked = true;
            Click(grid, "buttonSave");
            // Ticking the all box and saving stores 127, binary 1111111, with every day set.
            Assert.Equal(127, Rows("G#01").Single().Get("Days").Value);

            // The all box follows the days the user ticks, a day ticked again too, and an
            // indeterminate all box leaves the days as they are.
            CheckedListBox days = Find<CheckedListBox>(screen, "checkedListBox1");
            // Unticking day 0 turns the all box from checked to indeterminate.
            days.SetItemChecked(0, false);
            Assert.Equal(CheckState.Indeterminate, all.CheckState);
            all.Checked = false;
            days.SetItemChecked(0, true);
            days.SetItemChecked(1, true);
            Assert.Equal(CheckState.Indeterminate, all.CheckState);
            Click(grid, "buttonSave");
            // After the all box is cleared, ticking days 0 and 1 stores 3, which is bits 0 and 1.
            Assert.Equal(3, Rows("G#01").Single().Get("Days").Value);
        }

        [Fact]
        public void MasterSaveRefusesADuplicateIndexAndAnEmptyRequiredField()
        {
            Put("H#00", Record("Index", 1, "Name", "Drinks"), Record("Index", 2, "Name", "Food"));
            var screen = Screen("UC_PLU_List", "H#00");
            var probe = new Probe();
            // The probe must sit on the screen so its callback reaches that screen's exchange.
            screen.Controls.Add(probe);
            Open(screen, "H#00");
            var index = Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox1");
            var name = Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox2");
            // Sends a save from the screen fields to the database through the probe and returns
            // the type of the exception the save has to throw.
            Func<ClassGlobalException.ExceptionType> save = () => Assert.Throws<ClassGlobalException>(() => probe.Send(new DataExchangeIO(DataStorageTypeDef.PARENT, null, "H#00"),
                new DataExchangeIO(DataStorageTypeDef.DATABASE, null, "H#00"), TransmisionDataOperationType.WRITE)).ExType;

            index.Value = "2";
            name.Value = "Tea";
            // Index 2 already belongs to "Food", so a new row with that index is refused as a
            // duplicate.
            Assert.Equal(ClassGlobalException.ExceptionType.DUPLICATE_INDEX, save());
            index.Value = "";
            // An empty Index is a missing required field, which gives the GC type rather than a
            // duplicate.
            Assert.Equal(ClassGlobalException.ExceptionType.GC, save());

            // Writing a Collection into PARENT loads the record into the fields, as picking a row
            // in the list would.
            probe.Send(new DataExchangeIO(DataStorageTypeDef.Collection, Record("Index", 2, "Name", "Food"), "H#00"), new DataExchangeIO(DataStorageTypeDef.PARENT, null, "H#00"), TransmisionDataOperationType.WRITE);
            Assert.Equal("2 Food", index.Value + " " + name.Value);
            name.Value = "Fruit";
            probe.Send(new DataExchangeIO(DataStorageTypeDef.PARENT, null, "H#00"), new DataExchangeIO(DataStorageTypeDef.DATABASE, null, "H#00"), TransmisionDataOperationType.WRITE);
            // The save replaced row 2's name and left row 1, giving "Drinks Fruit".
            Assert.Equal("Drinks Fruit", string.Join(" ", Rows("H#00").Select(r => r.Get("Name").Value)));
        }

        [Fact]
        public void DatabaseUpsertsByKeysKeepsOneRowInASingleRowTableAndRefusesWhatItCannotStore()
        {
            // A#33 keeps a single row. The second record merges into it: Options becomes 3,
            // FTPServer keeps "a", and the unknown "Ignored" field is dropped.
            Put("A#33", Record("Options", "5", "FTPServer", "a"), Record("Options", 3, "Ignored", 1));
            DataCollection one = Rows("A#33").Single();
            Assert.Equal("3 a", one.Get("Options").Value + " " + one.Get("FTPServer").Value);

            Put("H#00", Record("Index", 1, "Name", "A"), Record("Index", 1, "Name", "B"), Record("Index", "2"));
            // The second Index 1 record replaced the first, so Name is "B". The text "2" is stored
            // as the number 2, with an empty Name.
            Assert.Equal(new object[] { 1, "B", 2, "" }, Rows("H#00").SelectMany(r => r.Select(f => f.Value)));
            // Removes the row matching the key given in the record, here Index 1.
            db.RemoveFromDB("Table_H#00", packets["H#00"], Record("Index", 1));
            Assert.Equal(2, Rows("H#00").Single().Get("Index").Value);

            // A list packet without key fields is matched on all of them.
            packets.Add("T#00", new Packet { PacketID = "T#00", DbTablename = "Table_T#00", Fields = new List<PacketField> { new PacketField { Name = "Line1Text", Type = "TEXT" }, new PacketField { Name = "Size", Type = "INT" } } });
            // With no key field, the third record equals the first on every field, so only two
            // rows stay.
            Put("T#00", Record("Line1Text", "a", "Size", 1), Record("Line1Text", "b", "Size", 1), Record("Line1Text", "a", "Size", 1));
            Assert.Equal(2, Rows("T#00").Count);

            // Text that is not a number in an INT field is refused. HelpLink names the field and
            // its type as "Index;INT".
            var ex = Assert.Throws<ClassGlobalException>(() => Put("H#00", Record("Index", "x1")));
            Assert.Equal("Index;INT", ex.HelpLink);
            // Prepares a read of the Name column only, for rows with Index above 1, ordered by
            // Index. Only the Index 2 row matches.
            var handle = db.PrepareReadFromDB("Table_H#00", packets["H#00"], new[] { "Name" }, null, "\"Index\" > 1", "Index");
            Assert.Equal("Name", db.ReadFromDB(handle).Single().Name);
            // Each ReadFromDB call returns one row's fields, and it returns null once the rows are
            // used up.
            Assert.Null(db.ReadFromDB(handle));
            // A malformed WHERE text reaches SQLite, and its DbException comes back out of
            // PrepareReadFromDB.
            var sqlError = Assert.ThrowsAny<DbException>(() => db.PrepareReadFromDB("Table_H#00", packets["H#00"], null, null, "Nope >", null));
            Assert.Equal("System.Data.SQLite", sqlError.Source);
        }
    }
}
