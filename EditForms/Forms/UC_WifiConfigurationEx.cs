/*
 * Edit form for Wi-Fi settings whose fields bind to columns such as Ssid, Password, IP and DNS.
 * Construction builds the layout, then runs netsh through cmd to list the SSIDs of visible
 * networks.
 */
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault;
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace EditForms.Forms
{
    public partial class UC_WifiConfigurationEx : UC_BaseEditForm
    {
        

        public UC_WifiConfigurationEx()
        {
            InitializeComponent();
            // Runs synchronously, so the constructor blocks until the netsh process exits.
            GetWirelessProfiles();
        }
        public static void GetWirelessProfiles()
        {
            Process CommandPrompt = new Process();
            CommandPrompt.StartInfo.CreateNoWindow = true;
            CommandPrompt.StartInfo.FileName = "cmd";
            CommandPrompt.StartInfo.Arguments = "/C \"netsh wlan show networks mode=ssid | findstr SSID \"";
            CommandPrompt.StartInfo.RedirectStandardOutput = true;
            CommandPrompt.StartInfo.UseShellExecute = false;
            CommandPrompt.Start();

            string results;

            // Reading all output before WaitForExit avoids a deadlock when the redirected output
            // buffer fills.
            results = CommandPrompt.StandardOutput.ReadToEnd();

            CommandPrompt.WaitForExit();
            CommandPrompt.Dispose();
        }

        private void uC_DbComboBox2_Enter(object sender, EventArgs e)
        {
            Process CommandPrompt = new Process();
        }
    }
}
