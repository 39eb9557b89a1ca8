/*
 * Shows two contrast values in numeric boxes and exchanges them as a single record. GetValues
 * returns the record only on the first read and null after it, so a reader stops after one record.
 * SetValues copies whichever of the two fields the record holds.
 */
using System;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// The system settings of packets A#17 and A#08: the two display contrasts, Contrast1 and
    /// Contrast2, exchanged as one record.
    /// </summary>
    public class SystemSettingsUC : SuperUserCtrl
    {
        public NumericUpDown numericUpDownContrast1;
        public NumericUpDown numericUpDownContrast2;

        public SystemSettingsUC()
        {
            numericUpDownContrast1 = AddField("Contrast 1", 10);
            numericUpDownContrast2 = AddField("Contrast 2", 40);
            Size = new System.Drawing.Size(300, 80);
        }

        /// <summary>
        /// Puts the caption at x 10 and its box at x 140 on row y, with the label 2 pixels lower so
        /// it lines up with the box's text. The box keeps NumericUpDown's default minimum of 0 and
        /// has a maximum of 100.
        /// </summary>
        NumericUpDown AddField(string caption, int y)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, y + 2, 120, 20);
            NumericUpDown field = new NumericUpDown();
            field.Maximum = 100;
            field.SetBounds(140, y, 80, 20);
            Controls.Add(label);
            Controls.Add(field);
            return field;
        }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            if (!firstRead) return null;
            DataCollection dc = new DataCollection();
            dc.Add("Contrast1", (int)numericUpDownContrast1.Value);
            dc.Add("Contrast2", (int)numericUpDownContrast2.Value);
            return dc;
        }

        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            if (values == null) return false;
            // A missing field leaves its box as it is. The Value setter throws
            // ArgumentOutOfRangeException for a number outside 0 to 100, and Convert.ToInt32
            // throws for a value it can't read.
            if (values.ContainsKey("Contrast1")) numericUpDownContrast1.Value = Convert.ToInt32(values.Get("Contrast1").Value);
            if (values.ContainsKey("Contrast2")) numericUpDownContrast2.Value = Convert.ToInt32(values.Get("Contrast2").Value);
            return true;
        }
    }
}
