/*
 * Edit panel with sixteen checkboxes on field Option (bit masks 1 to 32768), a NumberType choice
 * of 0 to 3 and a one-digit Copy field.
 */
namespace EditForms.Forms
{
public partial class UC_InvoiceOption : UC_BaseEditForm
{
   public UC_InvoiceOption()
   {
      // Creates and lays out all of these child controls.
      InitializeComponent();
   }
}
}
