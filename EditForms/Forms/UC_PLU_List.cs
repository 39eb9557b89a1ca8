/*
 * Builds the PLU list edit control from the designer. When the language setting isn't PL, it
 * replaces the two Polish grid headers with resource strings.
 */
using EditForms.Properties;
using System;
using System.Windows.Forms;
using TypesLib;

namespace EditForms.Forms
{
    public partial class UC_PLU_List : UC_BaseEditForm
    {
        public UC_PLU_List()
        {
            InitializeComponent();

            if (!AppSettings.Language.Equals("PL")) { LoadProperLanguage(); }
        }

        void LoadProperLanguage()
        {
            this.uC_Grid1.GridTableColumnDefinition[0].ColumnTextName = Resources.Lp; // "Lp";
            this.uC_Grid1.GridTableColumnDefinition[1].ColumnTextName = Resources.Nazwa; // "Nazwa";
        }
    }
}
