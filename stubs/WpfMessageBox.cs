// Stands in for WPF's System.Windows.MessageBox (PresentationFramework), which Mono does not have,
// so that the tests can run the import and export methods that show messages. The tests hand this
// assembly to the runtime when it looks for PresentationFramework; each message is kept in Shown.
using System.Collections.Generic;

namespace System.Windows
{
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }

    public static class MessageBox
    {
        public static readonly List<string> Shown = new List<string>();

        public static void StandIn()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                e.Name.StartsWith("PresentationFramework,") ? typeof(MessageBox).Assembly : null;
        }

        public static MessageBoxResult Show(string messageBoxText)
        {
            Shown.Add(messageBoxText);
            return MessageBoxResult.OK;
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText);
        }
    }
}
