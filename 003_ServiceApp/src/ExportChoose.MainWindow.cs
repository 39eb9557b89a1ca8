namespace ServiceApp
{
    public partial class ExportChoose
    {
        partial void SetChoice(int exportCsv, string uniqueNo)
        {
            MainWindow.ExportCsv = exportCsv;
            MainWindow.UniqueNo = uniqueNo;
        }
    }
}
