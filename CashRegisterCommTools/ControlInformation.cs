using System.Windows.Forms;

namespace CashRegisterCommTools
{
    /// <summary>
    /// A control of the shown screen that takes part in the data exchange.
    /// </summary>
    public class ControlInformation
    {
        public Control Control { get; private set; }

        public ControlInformation(Control control)
        {
            Control = control;
        }
    }
}
