using System.Collections.Generic;
using System.Windows.Forms;

namespace CommunicationMedium
{
    /// <summary>
    /// Edits the settings of one medium: a box per value (a check box for FLOW); OK writes them
    /// into the settings given to LoadSettings, Cancel leaves them as they were. The values the
    /// main window reads as numbers (BAUD_RATE, ID, the TCP/IP PORT) must be numbers: until they
    /// are, OK says so and the dialog stays open.
    /// </summary>
    public class CommunicationSettingsForm : Form
    {
        CommunicationSettings settings;
        Dictionary<string, Control> editors = new Dictionary<string, Control>();
        TableLayoutPanel table = new TableLayoutPanel();

        public CommunicationSettingsForm()
        {
            Text = "Communication settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;
            Controls.Add(table);
        }

        public void LoadSettings(CommunicationSettings settings)
        {
            this.settings = settings;
            foreach (string key in settings.Keys)
            {
                if (key == "TYPE") continue;
                Control editor;
                if (key == "FLOW") editor = new CheckBox { Checked = settings.getValue(key) == "Checked" };
                else editor = new TextBox { Text = settings.getValue(key), Width = 160 };
                editors[key] = editor;
                table.Controls.Add(new Label { Text = key, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(editor);
            }
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            table.Controls.Add(ok);
            table.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        void ok_Click(object sender, System.EventArgs e)
        {
            int number;
            foreach (KeyValuePair<string, Control> editor in editors)
                if ((editor.Key == "BAUD_RATE" || editor.Key == "ID" || editor.Key == "PORT" && settings.getValue("TYPE") == "ETHERNET") && !int.TryParse(editor.Value.Text, out number))
                {
                    MessageBox.Show(EditForms.Properties.Resources.FieldsValidatingFail, editor.Key);
                    return;
                }
            foreach (KeyValuePair<string, Control> editor in editors)
            {
                CheckBox flow = editor.Value as CheckBox;
                settings.setValue(editor.Key, flow != null ? (flow.Checked ? "Checked" : "") : editor.Value.Text);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
