using System;
using System.Windows.Forms;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// The quick-start page shown at every start. Its check box is the ShowStartupHelp setting,
    /// ticked when the page is not wanted at start.
    /// </summary>
    public class HelpUC : SuperUserCtrl
    {
        CheckBox checkBoxDontShow;

        public HelpUC()
        {
            Label text = new Label();
            text.Dock = DockStyle.Fill;
            text.Padding = new Padding(10);
            text.Text = "Quick start" + Environment.NewLine + Environment.NewLine +
                "1. Pick the model of your cash register in the device list." + Environment.NewLine +
                "2. Create a new database or open one from the database list." + Environment.NewLine +
                "3. Pick how the cash register is connected (serial port, TCP/IP or hub) and set it up with the settings button." + Environment.NewLine +
                "4. Open a screen from the menu on the left, edit its data and save it to the database." + Environment.NewLine +
                "5. Send the screen to the cash register, or receive it from there." + Environment.NewLine +
                "6. Tick several menu entries to send or receive them all at once with the buttons at the bottom.";

            checkBoxDontShow = new CheckBox();
            checkBoxDontShow.Dock = DockStyle.Bottom;
            checkBoxDontShow.Text = "Do not show this page at start";
            checkBoxDontShow.CheckedChanged += checkBoxDontShow_CheckedChanged;

            Controls.Add(text);
            Controls.Add(checkBoxDontShow);
            Size = new System.Drawing.Size(600, 300);
        }

        /// <summary>
        /// Ticks the check box; the main window calls it when ShowStartupHelp is off.
        /// </summary>
        public void markCheckbox()
        {
            checkBoxDontShow.Checked = true;
        }

        void checkBoxDontShow_CheckedChanged(object sender, EventArgs e)
        {
            ServiceApp.Properties.Settings.Default.ShowStartupHelp = !checkBoxDontShow.Checked;
            ServiceApp.Properties.Settings.Default.Save();
        }
    }
}
