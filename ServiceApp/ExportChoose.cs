using System.Drawing;
using System.Windows.Forms;

namespace ServiceApp
{
    /// <summary>
    /// Asks for the format of the article export: 1 = comma-separated with quoted fields (FORMAT0),
    /// 2 = the Bill upload, which needs the target register's unique number, 3 = semicolon-separated
    /// (FORMAT1). OK hands the choice to the main window (MainWindow.ExportCsv, MainWindow.UniqueNo).
    /// </summary>
    public class ExportChoose : Form
    {
        RadioButton format0 = new RadioButton { Text = "CSV, fields in quotes, separated by commas", AutoSize = true, Checked = true, Location = new Point(12, 12) };
        RadioButton bill = new RadioButton { Text = "Bill: upload for the register with the unique number:", AutoSize = true, Location = new Point(12, 40) };
        TextBox uniqueNo = new TextBox { Width = 200, Location = new Point(30, 66), Enabled = false };
        RadioButton format1 = new RadioButton { Text = "CSV, separated by semicolons", AutoSize = true, Location = new Point(12, 96) };

        public ExportChoose()
        {
            Text = "Export";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 164);
            Button ok = new Button { Text = "OK", Location = new Point(212, 128), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Location = new Point(293, 128), DialogResult = DialogResult.Cancel };
            bill.CheckedChanged += (s, e) => uniqueNo.Enabled = bill.Checked;
            ok.Click += (s, e) =>
            {
                MainWindow.ExportCsv = format0.Checked ? 1 : bill.Checked ? 2 : 3;
                MainWindow.UniqueNo = uniqueNo.Text;
            };
            Controls.AddRange(new Control[] { format0, bill, uniqueNo, format1, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
