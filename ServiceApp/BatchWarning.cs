/*
 * Builds a confirmation form: a message worded from the task kind and direction, a list of the
 * packets with their description and id, optional path rows, and OK and Cancel buttons. The caller
 * shows it, checks Accepted, then reads SelectedFile and SelectedDir, which stay empty when the
 * matching row was not added or nothing was picked.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PacketService;

namespace ServiceApp
{
    /// <summary>
    /// Asks before the checked items are moved in or out: lists them and, for a file task, takes
    /// the settings file (INI_TAXI_MODEL) and the folder (FTP_MODEL) to use.
    /// </summary>
    public class BatchWarning : Form
    {
        TextBox fileBox = new TextBox { Width = 300 };
        TextBox dirBox = new TextBox { Width = 300 };

        public BatchWarning(List<string> packetIds, Dictionary<string, Packet> packets, string inOrOut, bool fileTask, bool anyIniTaxiModel, bool anyFtpModel)
        {
            Text = "Warning";
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Dock = DockStyle.Fill };
            // Any inOrOut other than IN is worded as the outgoing direction.
            string where = fileTask ? (inOrOut == "IN" ? "imported from files" : "exported to files") : (inOrOut == "IN" ? "read from the device" : "sent to the device");
            panel.Controls.Add(new Label { Text = "The data of these items will be " + where + ":", AutoSize = true });
            ListBox list = new ListBox { Width = 380 };
            // Each id must be a key of packets, or the lookup throws.
            foreach (string id in packetIds) list.Items.Add(packets[id].PacketDescription + " (" + id + ")");
            panel.Controls.Add(list);

            if (fileTask && anyIniTaxiModel)
                panel.Controls.Add(PathRow("Settings file:", fileBox, () =>
                {
                    // Importing picks an existing settings file; exporting may name a new one.
                    FileDialog dialog = inOrOut == "IN" ? (FileDialog)new OpenFileDialog() : new SaveFileDialog();
                    if (dialog.ShowDialog() == DialogResult.OK) fileBox.Text = dialog.FileName;
                }));
            if (fileTask && anyFtpModel)
                panel.Controls.Add(PathRow("Folder:", dirBox, () =>
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog();
                    if (dialog.ShowDialog() == DialogResult.OK) dirBox.Text = dialog.SelectedPath;
                }));

            // A button with a DialogResult closes the modal form with that result when clicked.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            panel.Controls.Add(buttons);
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(panel);
        }

        /// <summary>
        /// Builds a caption, the path box and a browse button that runs the given dialog code.
        /// </summary>
        static FlowLayoutPanel PathRow(string caption, TextBox box, MethodInvoker browse)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { WrapContents = false, AutoSize = true };
            row.Controls.Add(new Label { Text = caption, Width = 80 });
            row.Controls.Add(box);
            Button button = new Button { Text = "...", Width = 30 };
            button.Click += (s, e) => browse();
            row.Controls.Add(button);
            return row;
        }

        public bool Accepted()
        {
            // Closing by the title bar gives Cancel, so it counts as refused.
            return DialogResult == DialogResult.OK;
        }

        public string SelectedFile
        {
            // Empty when the settings file row was not shown or nothing was picked or typed.
            get { return fileBox.Text; }
        }

        public string SelectedDir
        {
            get { return dirBox.Text; }
        }
    }
}
