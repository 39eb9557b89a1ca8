/*
 * Links the checkbox to the text box bound to field ReqNumber: while the checkbox is checked that
 * box is disabled and emptied, and unchecking it enables the box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;
using TypesLib;
using EditForms;


namespace EditForms.Forms
{
    public partial class UC_Fiscalization : UC_BaseEditForm
    {
               
        public UC_Fiscalization()
            : base()
        {           
            
            InitializeComponent();
            // InitializeComponent sets Checked to true before it attaches CheckedChanged, so the
            // handler does not run at startup; this block repeats its checked branch instead.
            if (checkBox1.Checked)
            {
                uC_MaskedTextBox4.Enabled = false;
                uC_MaskedTextBox4.Value = "";
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The value is cleared on every toggle, so the box starts empty each time it is
            // enabled again.
            uC_MaskedTextBox4.Value = "";
            if (checkBox1.Checked)
                uC_MaskedTextBox4.Enabled = false;
            else
            {
                uC_MaskedTextBox4.Enabled = true;
                uC_MaskedTextBox4.Value = "";
            }
        }
    }
}
