/*
 * Checks single controls of the edit screens on their own, without a screen or database. Each test
 * sets records into a control with SetValues, where true starts a new set and false continues it,
 * and reads them back with GetValues the same way. The tests cover the masked text box's default
 * and validation, bit masks of check boxes sharing a field, the combo box's value and name lists,
 * grid rows and columns, and the date picker's storage mask.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;
using EditForms.Forms;
using EditForms.Universal_UC;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;

namespace ServiceApp.Tests
{
    public class ControlsTests
    {
        const DataExchangeType Db = DataExchangeType.CR_BETWEEN_DEVICE_AND_DB;

        // The value a single-value control gives: once, then null.
        static object ReadOnce(SuperUserCtrl ctrl)
        {
            DataCollection dc = ctrl.GetValues(Db, true);
            Assert.Null(ctrl.GetValues(Db, false));
            return dc.Get(ctrl.ConnectionWithField).Value;
        }

        [Fact]
        public void TextBoxRoundTripsItsFieldShowsItsDefaultAndRefusesWrongValues()
        {
            var box = new UC_MaskedTextBox { ConnectionWithField = "EAN", DefaultValue = "1", Value = "", RegexValidator = "^[0-9]{1,18}$", CantBeBlank = true };
            box.CreateControl();
            // Creating the control puts DefaultValue 1 in place of the empty Value.
            Assert.Equal("1", box.Value);

            box.SetValues(Record("EAN", "590123"), Db, true);
            // A continuing record without an EAN field leaves the value 590123 as it was.
            box.SetValues(Record("Name", "Water"), Db, false);
            Assert.Equal("590123", ReadOnce(box));
            Assert.True(box.IsValid());

            box.maskedTextBox1.Text = "59a";
            Assert.False(box.IsValid());
            box.Value = "";
            Assert.False(box.IsValid());
            // A screen that disables a required field (UC_Fiscalization's request number) does not need it.
            box.Enabled = false;
            Assert.True(box.IsValid());
            box.Enabled = true;
            box.CantBeBlank = false;
            Assert.True(box.IsValid());
        }

        [Fact]
        public void CheckBoxesSharingAFieldEachTakeAndGiveTheirOwnBit()
        {
            var first = new UC_CheckBox { ConnectionWithField = "Flags", BitSetMask = 1L };
            var third = new UC_CheckBox { ConnectionWithField = "Flags", BitSetMask = 4L };
            var whole = new UC_CheckBox { ConnectionWithField = "Active", BitSetMask = 0L };

            // Flags is 4. The mask 1 box sees 4 & 1 = 0 and stays clear, the mask 4 box sees 4 & 4
            // = 4, and a mask of 0 reads the whole Active field, 1.
            foreach (var box in new[] { first, third, whole }) box.SetValues(Record("Flags", 4, "Active", 1), Db, true);
            Assert.False(first.IsChecked);
            Assert.True(third.IsChecked);
            Assert.True(whole.IsChecked);
            Assert.Equal(0, ReadOnce(first));
            Assert.Equal(4, ReadOnce(third));
            Assert.Equal(1, ReadOnce(whole));

            first.SetValues(Record("Flags", 5), Db, true);
            whole.SetValues(Record("Flags", 5), Db, true);
            // With Flags 5, 5 & 1 = 1, so the first box now gives 1.
            Assert.Equal(1, ReadOnce(first));
            // The record has no Active field, so the whole-field box keeps its earlier check.
            Assert.True(whole.IsChecked);

            var hours = new UC_Hours_CheckBox { ConnectionWithField = "Hours" };
            // Bits 0 and 23 are set, 8388609 in all, and come back unchanged.
            hours.SetValues(Record("Hours", (1 << 23) | 1), Db, true);
            Assert.Equal((1 << 23) | 1, ReadOnce(hours));
        }

        [Fact]
        public void ComboBoxExchangesTheChosenValueOfItsListsAndRefusesNoChoice()
        {
            int calls = 0;
            var combo = new UC_DbComboBox { ConnectionWithField = "Kind", CantBeBlank = true };
            combo.CustomItemsNames = "Karta;Czek";
            // There are four values against two names, the last value empty. Value 9 has no name,
            // so its text shows as 9 itself.
            combo.CustomItemsValues = "0;1;9;";
            combo.SetIsValid(() => calls++);
            Assert.False(combo.IsValid());

            combo.SetValues(Record("Kind", 9), Db, true);
            Assert.Equal("9", combo.getTextValue());
            // Though 9 was set as a number, the control gives back the text 9.
            Assert.Equal("9", ReadOnce(combo));
            combo.SetValues(Record("Kind", "1"), Db, false);
            Assert.Equal("Czek", combo.getTextValue());
            Assert.Equal("1", ReadOnce(combo));
            Assert.True(combo.IsValid());
            Assert.Equal(2, calls);

            combo.CustomItemsNames = "Card;Cheque;Currency";
            // Renaming the items changes the shown text of the chosen value 1 to the second new
            // name.
            Assert.Equal("Cheque", combo.getTextValue());

            var rows = new List<DataCollection> { Record("Index", 3, "Name", "Drinks"), Record("Index", 4, "Name", "Food") };
            var fromTable = new UC_DbComboBox { ConnectionWithField = "Group", SourceTableName = "H#00", NameInColumn = "Name", ValueInColumn = "Index" };
            fromTable.SetGlobalProviders((ref DbDataCallbackHandle h, string packetId, DataCollection filter, string where, bool first, string orderBy, string[] columns) =>
            {
                // The handle counts the rows handed out. It restarts at 0 on a first call, and the
                // provider gives null past the end or for any packet but H#00.
                if (first) h.Handle = 0;
                int i = (int)h.Handle;
                h.Handle = i + 1;
                return packetId == "H#00" && i < rows.Count ? rows[i] : null;
            }, null, null, null);
            fromTable.SetValues(Record("Group", 4), Db, true);
            Assert.Equal("Food", fromTable.getTextValue());
            Assert.Equal("4", ReadOnce(fromTable));
        }

        [Fact]
        public void GridShowsItsColumnsAndExchangesOneRecordPerRow()
        {
            var grid = new UC_Grid { GridDsTableName = "A#80" };
            grid.GridTableColumnDefinition = new[]
            {
                new UC_Grid.TableColumnDefinition { ColumnDBName = "Name", ColumnTextName = "Nazwa", ColumnSize = 100, Visible = true },
                new UC_Grid.TableColumnDefinition { ColumnDBName = "Ip", ColumnTextName = "IP", ColumnSize = 120, Visible = false },
                new UC_Grid.TableColumnDefinition { ColumnDBName = "Kind", ColumnTextName = "Rodzaj", ColumnSize = 50, AlwaysVisible = true, ColumnNotExistInDB = true },
            };
            // Changing the text after the array is assigned still reaches the header, which the
            // assertion expects to read Name.
            grid.GridTableColumnDefinition[0].ColumnTextName = EditForms.Properties.Resources.Nazwa;
            Assert.Equal(new[] { "Name", "IP", "Rodzaj" }, grid.dataGridView1.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // Ip is hidden by Visible false. Kind shows because AlwaysVisible is set, though
            // Visible is not.
            Assert.Equal(new[] { true, false, true }, grid.dataGridView1.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible));

            grid.SetValues(Record("Name", "old"), Db, true);
            grid.SetValues(Record("Name", "eth0", "Ip", "10.0.0.2"), Db, true);
            grid.SetValues(Record("Name", "wlan0", "Ip", "10.0.0.3"), Db, false);
            Assert.Equal(2, grid.dataGridView1.Rows.Count);

            DataCollection row = grid.GetValues(Db, true);
            // Kind is left out of the record because it is marked as not existing in the database;
            // Name and Ip follow column order.
            Assert.Equal(new[] { "Name", "Ip" }, row.Select(f => f.Name));
            Assert.Equal("eth0", row.Get("Name").Value);
            Assert.Equal("10.0.0.3", grid.GetValues(Db, false).Get("Ip").Value);
            Assert.Null(grid.GetValues(Db, false));
        }

        [Fact]
        public void DatePickerStoresInItsMaskAndIgnoresOtherText()
        {
            var picker = new UC_DatePicker { ConnectionWithField = "DateActivation", DateMask = "yyyyMMddHHmm", DisplayDateMask = "yyyy-MM-dd HH:mm" };
            Assert.True(picker.SetValues(Record("DateActivation", "202603141230"), Db, true));
            Assert.Equal("202603141230", ReadOnce(picker));
            // A text not written in DateMask is refused with false, and the stored value stays as
            // before.
            Assert.False(picker.SetValues(Record("DateActivation", "2026-03-15"), Db, false));
            Assert.Equal("202603141230", ReadOnce(picker));
        }
    }
}
