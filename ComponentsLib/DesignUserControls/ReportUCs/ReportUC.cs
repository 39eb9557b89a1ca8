using System.Windows.Forms;

namespace ComponentsLib.DesignUserControls.ReportUCs
{
    /// <summary>
    /// Shows a report's HTML page, saves it to a file the user picks and prints it.
    /// </summary>
    public class ReportUC : UserControl
    {
        WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };

        public ReportUC()
        {
            Controls.Add(browser);
        }

        public void Navigate(string url)
        {
            browser.Navigate(url);
        }

        public void save()
        {
            browser.ShowSaveAsDialog();
        }

        public void print()
        {
            browser.ShowPrintDialog();
        }
    }
}
