/*
 * Wraps a MaskedTextBox that fills the control and exchanges its text as one packet field. A
 * record given through SetValues replaces the text and marks the value as set, so the default
 * applied in OnLoad never overwrites it. IsValid checks the text against the required flag and
 * RegexValidator.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// A text field bound to one packet field; its value is exchanged as text.
    /// </summary>
    public class UC_MaskedTextBox : SuperUserCtrl
    {
        public MaskedTextBox maskedTextBox1;
        /// <summary>
        /// Shown by OnLoad only while the text is still empty and no record has arrived; null means
        /// no default.
        /// </summary>
        private string defaultValue;
        /// <summary>
        /// Set by SetValues once a record carried the field; it keeps OnLoad from applying the
        /// default afterwards.
        /// </summary>
        private bool valueSet;

        public UC_MaskedTextBox()
        {
            maskedTextBox1 = new MaskedTextBox();
            maskedTextBox1.Dock = DockStyle.Fill;
            Controls.Add(maskedTextBox1);
            Size = new System.Drawing.Size(150, 22);
        }

        public string Value
        {
            get { return maskedTextBox1.Text; }
            set { maskedTextBox1.Text = value; }
        }

        /// <summary>
        /// The value shown until a record gives one.
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public string InputMask
        {
            get { return maskedTextBox1.Mask; }
            // A null mask is stored as an empty one, which lets the box take any text.
            set { maskedTextBox1.Mask = value ?? ""; }
        }

        public bool IsPassword
        {
            // Any non-zero PasswordChar counts as a password field, not only the '*' that the
            // setter uses.
            get { return maskedTextBox1.PasswordChar != '\0'; }
            set { maskedTextBox1.PasswordChar = value ? '*' : '\0'; }
        }

        public string RegexValidator { get; set; }
        public bool CantBeBlank { get; set; }
        public bool BlockWrongValue { get; set; }
        public bool DefaultCanBeNextValueFromDB { get; set; }
        public bool DefaultValueAsNextValueFromDB { get; set; }
        public GetNextFromDBMetod GetNextFromDB_Method { get; set; }
        public bool IsName { get; set; }
        public int TabId { get; set; }
        public string ToolTipMsg1 { get; set; }
        public bool TwoCodes1 { get; set; }
        public bool ValueOnlyForStartPacket { get; set; }

        /// <summary>
        /// False for an empty required value (a disabled field is not required), or a value that
        /// RegexValidator does not match.
        /// </summary>
        public bool IsValid()
        {
            if (Value == "") return !CantBeBlank || !Enabled;
            // Regex.IsMatch finds a match anywhere in the text unless the pattern is anchored;
            // with ^[0-9]+$ the value 12 passes and 12a fails.
            return string.IsNullOrEmpty(RegexValidator) || Regex.IsMatch(Value, RegexValidator);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (!valueSet && Value == "" && defaultValue != null) Value = defaultValue;
        }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            return FieldExchange.Read(this, firstRead, Value);
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            object v;
            if (!FieldExchange.TryGet(this, values, out v)) return false;
            // A null field value shows as empty text; any other object shows by its ToString.
            Value = v == null ? "" : v.ToString();
            valueSet = true;
            return true;
        }
    }
}
