/*
 * Edit form holding two masked text boxes bound to fields Line1Text and Text.
 */
using ComponentsLib.DesignUserControls;

namespace EditForms.Forms
{
    public partial class UC_test : UC_BaseEditForm
    {
        public UC_test()
        {
            InitializeComponent();

            
        }
    }
}
