/*
 * A drop-down list of name/value items bound to one packet field: the name is shown and the value
 * is exchanged. The items come from the two ';' lists, which are rebuilt whenever either list
 * property is set. When SourceTableName is set, the items instead come from that table's rows,
 * read through the database callback once the providers are given. GetValues and SetValues go
 * through FieldExchange on ConnectionWithField, so a read yields one record and a write picks the
 * item whose value matches. The screen's check delegate runs whenever the choice changes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// A list of named values bound to one packet field; the chosen item's value is exchanged.
    /// The items come from CustomItemsNames/CustomItemsValues (';' lists) or from SourceTableName.
    /// </summary>
    public class UC_DbComboBox : SuperUserCtrl
    {
        public enum SourceTypes
        {
            CustomListAsItems
        }

        /// <summary>
        /// ToString returns Name, and that is the text the ComboBox shows for the item.
        /// </summary>
        private class Item
        {
            public string Name;
            public string Value;
            public override string ToString() { return Name; }
        }

        private ComboBox comboBox1;
        private string customItemsNames;
        private string customItemsValues;
        private string defaultValue;
        private isKindPayFormNoDelegate isValid;

        public UC_DbComboBox()
        {
            comboBox1 = new ComboBox();
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Dock = DockStyle.Fill;
            // The check is called only once SetIsValid has given one, so changes made while
            // filling the list earlier run nothing.
            comboBox1.SelectedIndexChanged += (s, e) => { if (isValid != null) isValid(); };
            Controls.Add(comboBox1);
            Size = new System.Drawing.Size(150, 22);
        }

        public string CustomItemsNames
        {
            get { return customItemsNames; }
            set { customItemsNames = value; FillCustomItems(); }
        }

        public string CustomItemsValues
        {
            get { return customItemsValues; }
            set { customItemsValues = value; FillCustomItems(); }
        }

        /// <summary>
        /// The value chosen until a record gives one.
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; SelectValue(value); }
        }

        public SourceTypes SourceType { get; set; }
        public string SourceTableName { get; set; }
        public string NameInColumn { get; set; }
        public string ValueInColumn { get; set; }
        public string DatasourceQueryWhereConditionAddon { get; set; }
        public string AllowedUserInputChars { get; set; }
        public bool CantBeBlank { get; set; }
        public bool DummyCombobox { get; set; }
        public bool EmptyValue_0 { get; set; }
        public bool NoEmptyValue1 { get; set; }
        public int TabId { get; set; }
        public string ToolTipMsg1 { get; set; }
        public string Translate_ColumnWithName { get; set; }
        public string Translate_ColumnWithValue { get; set; }
        public string Translate_PacketTableName { get; set; }

        /// <summary>
        /// The screen's check, run each time the choice changes and when the exchange joins the control.
        /// </summary>
        public void SetIsValid(isKindPayFormNoDelegate isValid)
        {
            this.isValid = isValid;
        }

        /// <summary>
        /// The name of the chosen item.
        /// </summary>
        public string getTextValue()
        {
            return comboBox1.Text;
        }

        /// <summary>
        /// False when the field is required and nothing is chosen.
        /// </summary>
        public bool IsValid()
        {
            return !CantBeBlank || comboBox1.SelectedIndex >= 0;
        }

        private string Value
        {
            // Having no choice reads as the empty string, so GetValues then sends "".
            get { return comboBox1.SelectedItem == null ? "" : ((Item)comboBox1.SelectedItem).Value; }
        }

        private void SelectValue(string value)
        {
            // Takes the last item whose value equals value. With no match the index stays -1 and
            // nothing is chosen, which also clears an earlier choice.
            int index = -1;
            for (int i = 0; i < comboBox1.Items.Count; i++)
                if (((Item)comboBox1.Items[i]).Value == value) index = i;
            comboBox1.SelectedIndex = index;
        }

        private void FillCustomItems()
        {
            // The current value is kept so that rebuilding the list, as when the names are set
            // after the values, leaves the same value chosen. When nothing was chosen,
            // DefaultValue is tried instead.
            string chosen = Value;
            comboBox1.Items.Clear();
            List<string> values = new List<string>((customItemsValues ?? "").Split(';'));
            // Only one trailing empty value from a closing ';' is dropped, so "1;2;" gives values
            // 1 and 2. A null or empty list splits into one empty value, which is removed, leaving
            // no items.
            if (values[values.Count - 1] == "") values.RemoveAt(values.Count - 1);
            string[] names = (customItemsNames ?? "").Split(';');
            // A value without a name stands as its own name.
            for (int i = 0; i < values.Count; i++)
                comboBox1.Items.Add(new Item { Name = i < names.Length && names[i] != "" ? names[i] : values[i], Value = values[i] });
            SelectValue(chosen != "" ? chosen : defaultValue);
        }

        public override void SetGlobalProviders(GlobalDbDataAccess dbaCallback, CallCallback multicastCallback, StoreValueInConfigDB storeValueInConfigDB, GetValueFromConfigDB getValueFromConfigDB)
        {
            base.SetGlobalProviders(dbaCallback, multicastCallback, storeValueInConfigDB, getValueFromConfigDB);
            // The check runs here once, before any rows of the table replace the items.
            if (isValid != null) isValid();
            if (string.IsNullOrEmpty(SourceTableName)) return;
            comboBox1.Items.Clear();
            DbDataCallbackHandle handle = new DbDataCallbackHandle();
            bool first = true;
            DataCollection row;
            // Rows are read until the callback returns null, and first is true only for the first
            // call. No sort order is passed.
            while ((row = dbaCallback(ref handle, SourceTableName, null, DatasourceQueryWhereConditionAddon ?? "", first, "", null)) != null)
            {
                first = false;
                // A null value in the name or value column makes ToString throw, which stops the
                // loading.
                comboBox1.Items.Add(new Item { Name = row.Get(NameInColumn).Value.ToString(), Value = row.Get(ValueInColumn).Value.ToString() });
            }
            // The items were all replaced, so DefaultValue is chosen rather than the earlier
            // choice.
            SelectValue(defaultValue);
        }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            return FieldExchange.Read(this, firstRead, Value);
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            object v;
            if (!FieldExchange.TryGet(this, values, out v)) return false;
            // A null field value chooses an item whose value is "" if there is one. An unknown
            // value leaves nothing chosen, yet the write still counts as done.
            SelectValue(v == null ? "" : v.ToString());
            return true;
        }
    }
}
