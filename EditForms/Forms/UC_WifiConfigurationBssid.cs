/*
 * Lets the user fill ten address fields from the wireless access points the machine can currently
 * see. The constructor loads one list from GetWirelessProfilesBssid into all ten combo boxes.
 * Picking an entry in combo N copies its text into the masked text box bound to field MacN.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
namespace EditForms.Forms
{
    public partial class UC_WifiConfigurationBssid : UC_BaseEditForm
    {

        public UC_WifiConfigurationBssid()
        {
            InitializeComponent();
           

            // The returned array has one more slot than addresses found, and that last slot stays
            // null, so the null check skips it. A run that finds no networks yields only nulls or
            // an empty array, which leaves the combo boxes empty.
            foreach (string profileName in GetWirelessProfilesBssid())
            {
                if (profileName != null)
                {
                    comboBox1.Items.Add(profileName);
                    comboBox2.Items.Add(profileName);
                    comboBox3.Items.Add(profileName);
                    comboBox4.Items.Add(profileName);
                    comboBox5.Items.Add(profileName);
                    comboBox6.Items.Add(profileName);
                    comboBox7.Items.Add(profileName);
                    comboBox8.Items.Add(profileName);
                    comboBox9.Items.Add(profileName);
                    comboBox10.Items.Add(profileName);
                }
            }
        }


        public string[] GetWirelessProfilesBssid()
        {
            Process listProfiles = new Process();
            listProfiles.StartInfo.CreateNoWindow = true;
            listProfiles.StartInfo.FileName = "cmd";
            listProfiles.StartInfo.Arguments = "/C \"netsh wlan show networks mode=Bssid | findstr BSSID \"";
            listProfiles.StartInfo.RedirectStandardOutput = true;
            listProfiles.StartInfo.UseShellExecute = false;
            listProfiles.Start();
            // Output is read to the end before WaitForExit, so the child cannot stall on a full
            // output pipe while this thread waits for it to exit.
            string result = listProfiles.StandardOutput.ReadToEnd();

            string[] firstBssid = { "BSSID 1 " };
            // Only "BSSID 1 " splits the text (not "BSSID 10"), so each network gives its first
            // address; piece 0, the text before the first match, is skipped.
            string[] networks = result.Split(firstBssid, 100, StringSplitOptions.RemoveEmptyEntries);
            string[] lineBreak = { "\r\n" };
            string[] addresses = new string[networks.Length];
            // Starting at 1 skips the text before the first match. Each remaining piece is
            // trimmed, has its first character dropped, and is trimmed again.
            for (int i = 1; i < networks.Length; i++)
            {
                networks[i] = networks[i].Trim();
                networks[i] = networks[i].Substring(1, networks[i].Length - 1).Trim();
            }

            for (int i = 1; i < networks.Length; i++)
            {
                // Only a piece's first line is kept as the address, because findstr passes on only
                // BSSID lines and later lines hold the network's other entries. Writing to i - 1
                // shifts the results to start at slot 0.
                string[] lines = networks[i].Split(lineBreak, StringSplitOptions.None);
                addresses[i - 1] = lines[0];
            }

            listProfiles.WaitForExit();
            listProfiles.Dispose();
            return addresses;
        }
        private void uC_DbComboBox2_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each handler writes straight to the inner masked text control's Text.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox1.maskedTextBox1.Text = comboBox1.Text;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox2.maskedTextBox1.Text = comboBox2.Text;
        }

        /// <summary>
        /// Box numbers stop matching combo numbers here: comboBox3 feeds uC_MaskedTextBox9 (Mac3),
        /// and comboBox4 through comboBox9 feed boxes 3 through 8.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox9.maskedTextBox1.Text = comboBox3.Text;
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox3.maskedTextBox1.Text = comboBox4.Text;
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox4.maskedTextBox1.Text = comboBox5.Text;
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox5.maskedTextBox1.Text = comboBox6.Text;
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox6.maskedTextBox1.Text = comboBox7.Text;
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox7.maskedTextBox1.Text = comboBox8.Text;
        }

        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox8.maskedTextBox1.Text = comboBox9.Text;
        }

        /// <summary>
        /// Numbers line up again here, since both comboBox10 and uC_MaskedTextBox10 belong to
        /// Mac10.
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            uC_MaskedTextBox10.maskedTextBox1.Text = comboBox10.Text;
        }
    }
}
