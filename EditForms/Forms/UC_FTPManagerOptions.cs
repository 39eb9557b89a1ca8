/*
 * Sets up the FTP settings form and hides the Options bit-16 checkbox and its label unless the
 * selected device is in the listed names or its name contains "Online".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TypesLib;

namespace EditForms.Forms
{
    public partial class UC_FTPManagerOptions : UC_BaseEditForm
    {
        List<string> newDevices = new List<string>() { "PS4000 E", "Sento LAN E", "Sento Greece", "Soleo LAN E" };

        public UC_FTPManagerOptions()
        {
            InitializeComponent();
            String deviceName = GlobalSettings.selectedDeviceName;
            // The list needs an exact name, but "Online" may appear anywhere in the name
            // (case-sensitive), so "Soleo Online" keeps the row.
            if (!newDevices.Contains(deviceName) && !deviceName.Contains("Online")) {
              this.uC_CheckBox8.Visible = false;
              this.label13.Visible = false;
            }
        }
    }
}
