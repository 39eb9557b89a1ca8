using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
    /// <summary>
    /// Which of the dialog's buttons closed it: Button1 is the first label given to SetButtons.
    /// </summary>
    public enum DialogBoxResult { Button1, Button2 }

    /// <summary>
    /// A modal message with one or two buttons of the caller's labels (OK when none are given) and
    /// an optional "don't show again" check box. It has no close box, so a button always answers.
    /// </summary>
    public class MsgBox : Form
    {
        Label message = new Label { AutoSize = true, MaximumSize = new Size(460, 0) };
        CheckBox checkBox = new CheckBox { AutoSize = true, Visible = false };
        FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };

        public DialogBoxResult DialogBoxResult { get; private set; }

        public bool CheckboxChecked
        {
            get { return checkBox.Checked; }
        }

        public MsgBox(string text, string caption)
        {
            Text = caption;
            message.Text = text;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12) };
            layout.Controls.Add(message);
            layout.Controls.Add(checkBox);
            layout.Controls.Add(buttons);
            Controls.Add(layout);
            SetButtons(new[] { "OK" });
        }

        public void SetButtons(string[] labels)
        {
            buttons.Controls.Clear();
            for (int i = 0; i < labels.Length; i++)
            {
                DialogBoxResult result = i == 0 ? DialogBoxResult.Button1 : DialogBoxResult.Button2;
                Button button = new Button { Text = labels[i], AutoSize = true, DialogResult = DialogResult.OK };
                button.Click += (s, e) => DialogBoxResult = result;
                buttons.Controls.Add(button);
            }
        }

        public void SetCheckbox(string text)
        {
            checkBox.Text = text;
            checkBox.Visible = true;
        }
    }
}
