/*
 * User control whose constructor builds seven value fields bound to A–G, eight option lists and an
 * activation date picker.
 */
using System.Windows.Forms;

namespace EditForms.Forms
{
	public partial class UC_RatesExtend : UC_BaseEditForm
	{
		public UC_RatesExtend()
		{
			InitializeComponent();
		}
	}
}
