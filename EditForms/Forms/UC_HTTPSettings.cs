/*
 * Settings editor whose designer binds fields Active, URLAddres, Port, AESKey, Ssid and Password;
 * the constructor then adjusts the Password and Ssid rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TypesLib;


namespace EditForms.Forms
{
    public partial class UC_HTTPSettings : EditForms.Forms.UC_BaseEditForm
    {
        public UC_HTTPSettings()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which sets IsPassword to true, so the Password text
            // stays visible.
            uC_MaskedTextBox5.IsPassword = false;
            // For matching device names, the Ssid and Password boxes and their labels are
            // disabled.
            if (GlobalSettings.selectedDeviceName.Contains("Link Greece"))
            {
                label1.Enabled = false;
                label5.Enabled = false;
                uC_MaskedTextBox4.Enabled = false;
                uC_MaskedTextBox5.Enabled = false;


            }
        }
    }
}
