using System;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls.UniversalUC
{
    /// <summary>
    /// One option of a packet field. Several check boxes may share the field, each with its own
    /// bit in BitSetMask; with BitSetMask 0 the whole field is 0 or 1.
    /// </summary>
    public class UC_CheckBox : SuperUserCtrl
    {
        private CheckBox checkBox1;

        public UC_CheckBox()
        {
            checkBox1 = new CheckBox();
            checkBox1.Dock = DockStyle.Fill;
            Controls.Add(checkBox1);
            Size = new System.Drawing.Size(20, 20);
        }

        public bool IsChecked
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }

        public long BitSetMask { get; set; }
        public bool InitialState { get; set; }

        /// <summary>
        /// Gives the check box's bit, or 0, once; the exchange ORs the values of one field.
        /// </summary>
        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            return FieldExchange.Read(this, firstRead, IsChecked ? (BitSetMask == 0 ? 1 : (int)BitSetMask) : 0);
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            object value;
            if (!FieldExchange.TryGet(this, values, out value)) return false;
            long v = Convert.ToInt64(value);
            IsChecked = BitSetMask == 0 ? v != 0 : (v & BitSetMask) != 0;
            return true;
        }
    }
}
