using System.Windows.Forms;

namespace EditForms.Forms
{
    /// <summary>
    /// Base of the edit screens. The main window creates a screen by name, tells it its packet and
    /// enables the device buttons that the screen allows.
    /// </summary>
    public class UC_BaseEditForm : UserControl
    {
        public UC_BaseEditForm()
        {
        }

        /// <summary>
        /// The packet of the menu entry that opened the screen.
        /// </summary>
        public string CurrentPacket { get; set; }

        public bool ProgramInDevice { get; set; }

        public bool ReadFromDevice { get; set; }

        public bool RemoveFromDevice { get; set; }
    }
}
