using System.Windows;

namespace ServiceApp
{
    /// <summary>
    /// The program's start: it opens the main window.
    /// </summary>
    public partial class App : Application
    {
    }
}
