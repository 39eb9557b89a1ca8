using System;
using System.Globalization;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls.UniversalUC
{
    /// <summary>
    /// A date of a packet field, stored as text in DateMask and shown in DisplayDateMask.
    /// </summary>
    public class UC_DatePicker : SuperUserCtrl
    {
        private DateTimePicker dateTimePicker1;

        public UC_DatePicker()
        {
            dateTimePicker1 = new DateTimePicker();
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.Dock = DockStyle.Fill;
            Controls.Add(dateTimePicker1);
            Size = new System.Drawing.Size(150, 22);
        }

        public string DateMask { get; set; }

        public string DisplayDateMask
        {
            get { return dateTimePicker1.CustomFormat; }
            set { dateTimePicker1.CustomFormat = value; }
        }

        public long BitSetMask { get; set; }
        public bool InitialState { get; set; }
        public bool Pause { get; set; }
        public bool DirectDBAccessMode { get; set; }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            return FieldExchange.Read(this, firstRead, dateTimePicker1.Value.ToString(DateMask, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Takes the field's date; a value that is not a date in DateMask leaves the picker as it is.
        /// </summary>
        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            object value;
            if (!FieldExchange.TryGet(this, values, out value)) return false;
            DateTime date;
            if (!DateTime.TryParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), DateMask, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return false;
            dateTimePicker1.Value = date;
            return true;
        }
    }
}
