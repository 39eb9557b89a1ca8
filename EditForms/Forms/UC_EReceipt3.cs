/*
 * Editing control whose constructor builds a table of labeled inputs, each bound by
 * ConnectionWithField to one field.
 */
using System.Windows.Forms;
using ComponentsLib.DesignUserControls;
using TypesLib;
using ComponentsLib;

namespace EditForms.Forms
{
    public partial class UC_EReceipt3 : UC_BaseEditForm
    {
        public UC_EReceipt3()
        {
            InitializeComponent();
        }
    }
}
