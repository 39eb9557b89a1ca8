using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;

namespace ServiceApp
{
    /// <summary>
    /// Shows the program's name and version. It calls onShow once it is shown and onClose when
    /// it is closed, so the main window can lock and unlock itself.
    /// </summary>
    public partial class AboutWindow : Window
    {
        public delegate void OnCloseDelegate();
        public delegate void OnShowDelegate();

        private OnCloseDelegate onCloseHandle;
        private OnShowDelegate onShowHandle;

        public AboutWindow(OnCloseDelegate onClose, OnShowDelegate onShow)
        {
            onCloseHandle = onClose;
            onShowHandle = onShow;
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            nameText.Text = assembly.GetName().Name;
            versionText.Text = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (onShowHandle != null)
                onShowHandle();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (onCloseHandle != null)
                onCloseHandle();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
