/*
 * Edit form for Wi-Fi settings; the constructor builds the designer layout, then synchronously
 * runs a netsh scan of visible networks.
 */
using System.Diagnostics;
using System.Windows.Forms;
using TypesLib;

namespace EditForms.Forms
{
    public partial class UC_WifiConfigurationEx2 : UC_BaseEditForm
    {
        public UC_WifiConfigurationEx2()
        {
            InitializeComponent();
            GetWirelessProfiles();
        }
        public static void GetWirelessProfiles()
        {
            Process process = new Process();
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.FileName = "cmd";
            // cmd /C runs netsh and pipes it through findstr, keeping only lines containing SSID.
            process.StartInfo.Arguments = "/C \"netsh wlan show networks mode=ssid | findstr SSID \"";
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.UseShellExecute = false;
            process.Start();
            // Reading to the end before WaitForExit keeps a full output pipe from stalling the
            // child.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Dispose();
        }

        private void uC_DbComboBox2_Enter(object sender, System.EventArgs e)
        {
            
        }
    }
}
