/*
 * Sets up the linked-codes edit control after the designer build. When the language setting isn't
 * PL, it swaps the Polish grid headers and combo item names for resource strings. It then picks
 * the grid's table from the global packet id.
 */
using EditForms.Properties;
using System;
using System.Windows.Forms;
using TypesLib;

namespace EditForms.Forms
{
    public partial class UC_LinkedCodes : UC_BaseEditForm
    {
        public UC_LinkedCodes()
        {
            InitializeComponent();
            if (!AppSettings.Language.Equals("PL")) { LoadProperLanguage(); }

            // For packet h#00, the type column (index 4, LinkedType) and its combo are hidden, and
            // the column is flagged as absent from the database.
            if (GlobalSettings.packetId.Equals("h#00"))
            {
                this.uC_Grid1.GridDsTableName = "h#00";
                this.label5.Visible = false;
                this.uC_DbComboBox1.Visible = false;
                this.uC_Grid1.GridTableColumnDefinition[4].ColumnNotExistInDB = true;
            }
            else
            {
                this.uC_Grid1.GridDsTableName = "h#01";

            }
        }

        /// <summary>
        /// Indexes 0 to 4 follow the designer's column order, so reordering columns there must be
        /// mirrored here.
        /// </summary>
        void LoadProperLanguage()
        {
            this.uC_Grid1.GridTableColumnDefinition[0].ColumnTextName = Resources.EAN;
            this.uC_Grid1.GridTableColumnDefinition[1].ColumnTextName = Resources.LinkedEAN;
            this.uC_Grid1.GridTableColumnDefinition[2].ColumnTextName = Resources.DefaultPrice;
            this.uC_Grid1.GridTableColumnDefinition[3].ColumnTextName = Resources.QuantityMultiplier;
            this.uC_Grid1.GridTableColumnDefinition[4].ColumnTextName = Resources.LinkedType; // "Typ powiązania";
            this.uC_DbComboBox1.CustomItemsNames = Resources.LinkedType1;
        }
    }
}
