/*
 * Builds a check-on-click list from the items a subclass passes and exchanges its checked state as
 * one integer bit mask. GetValues sets bit i for each checked item; SetValues checks exactly the
 * items whose bits are set in the record and clears the rest.
 */
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using TypesLib;

namespace EditForms.Universal_UC
{
    /// <summary>
    /// A list of options held as the bits of one packet field, item i being bit i (as in
    /// UC_Days_Checkbox).
    /// </summary>
    public class UC_Mask_CheckedList : SuperUserCtrl
    {
        protected CheckedListBox checkedListBox1;

        protected UC_Mask_CheckedList(string[] items)
        {
            checkedListBox1 = new CheckedListBox();
            checkedListBox1.Dock = DockStyle.Fill;
            checkedListBox1.CheckOnClick = true;
            checkedListBox1.Items.AddRange(items);
            Controls.Add(checkedListBox1);
            Size = new System.Drawing.Size(128, 146);
        }

        public long BitSetMask { get; set; }
        public bool InitialState { get; set; }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            // For BufferWrite the list gives no record at all.
            if (exchangeType == DataExchangeType.BufferWrite) return null;
            int mask = 0;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (checkedListBox1.GetItemChecked(i)) mask |= 1 << i;
            return FieldExchange.Read(this, firstRead, mask);
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            object value;
            if (!FieldExchange.TryGet(this, values, out value)) return false;
            int mask = (int)value;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, (mask & (1 << i)) != 0);
            return true;
        }
    }
}
