using System.Windows.Forms;
using ComponentsLib;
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
            if (!firstRead || exchangeType == DataExchangeType.BufferWrite) return null;
            int mask = 0;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (checkedListBox1.GetItemChecked(i)) mask |= 1 << i;
            DataCollection dc = new DataCollection();
            dc.Add(ConnectionWithField, mask);
            return dc;
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            if (values == null || !values.ContainsKey(ConnectionWithField)) return false;
            int mask = (int)values.Get(ConnectionWithField).Value;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, (mask & (1 << i)) != 0);
            return true;
        }
    }
}
