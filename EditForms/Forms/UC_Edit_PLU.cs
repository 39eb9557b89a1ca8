/*
 * Builds the article screen from a list of field names: a master grid docked to fill with five
 * fixed columns, and a right-docked two-column table that holds a caption and an input control for
 * each field. Both the column headers and the captions come from one dictionary, and each field's
 * control is bound to the packet column of the same name, so the grid's picked row fills them. A
 * derived screen passes a shorter list to the protected constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;

namespace EditForms.Forms
{
    /// <summary>
    /// The articles (packet I#00): the master grid lists the screen's packet, and the fields beside
    /// it edit the article picked in the grid.
    /// </summary>
    public class UC_Edit_PLU : UC_BaseEditForm
    {
        public UC_Grid uC_Grid1;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Keyed by packet field name; every name passed to the constructor or to Column must be a
        /// key here, or the lookup throws KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<string, string> captions = new Dictionary<string, string>
        {
            { "Index", "Index" }, { "Name", "Name" }, { "EAN", "EAN" }, { "Price", "Price" },
            { "PTU", "VAT rate" }, { "Unit", "Unit" }, { "Department", "Department" },
            { "IsDeposit", "Deposit" }, { "Precision", "Precision" }, { "OpenPrice", "Open price" },
            { "KeyCode", "Key code" }, { "HALO", "HALO" }, { "Tandem", "Tandem" },
            { "Quantity", "Quantity" }, { "TaxGroup", "Tax group" }
        };

        /// <summary>
        /// The full article screen uses all fifteen fields, in this order.
        /// </summary>
        public UC_Edit_PLU() : this(new[] { "Index", "Name", "EAN", "Price", "PTU", "Unit", "Department", "IsDeposit", "Precision", "OpenPrice", "KeyCode", "HALO", "Tandem", "Quantity", "TaxGroup" })
        {
        }

        /// <summary>
        /// Builds the screen with the detail fields given, in that order.
        /// </summary>
        protected UC_Edit_PLU(string[] fields)
        {
            uC_Grid1 = new UC_Grid();
            uC_Grid1.Name = "uC_Grid1";
            uC_Grid1.Dock = DockStyle.Fill;
            uC_Grid1.ConnectionWithField = "";
            uC_Grid1.GridDsTableName = "";
            uC_Grid1.IsMasterDataSource = true;
            uC_Grid1.StandardQueryWhereConditionAddon = "";
            // Index is the only key column; all five columns are visible and act as filters.
            uC_Grid1.GridTableColumnDefinition = new UC_Grid.TableColumnDefinition[] {
                Column("Index", 50, true), Column("Name", 150, false), Column("EAN", 100, false),
                Column("Price", 60, false), Column("PTU", 50, false) };

            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Dock = DockStyle.Right;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            // With two columns and no cell given, each Add takes the next free cell, so every
            // caption lands in column 0 and its field beside it in column 1.
            foreach (string field in fields)
            {
                Label label = new Label();
                label.Text = captions[field];
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                tableLayoutPanel1.Controls.Add(label);
                tableLayoutPanel1.Controls.Add(Field(field));
            }
            // An empty last row takes the spare height, so each caption stays beside its field.
            tableLayoutPanel1.RowCount = fields.Length + 1;

            // The grid is added before the panel; WinForms docks the last added control first, so
            // the panel takes its width on the right and the grid fills the rest.
            Controls.Add(uC_Grid1);
            Controls.Add(tableLayoutPanel1);
            Size = new System.Drawing.Size(700, 450);
            // All three device actions are allowed on this screen.
            ProgramInDevice = true;
            ReadFromDevice = true;
            RemoveFromDevice = true;
        }

        static UC_Grid.TableColumnDefinition Column(string field, int size, bool key)
        {
            UC_Grid.TableColumnDefinition column = new UC_Grid.TableColumnDefinition();
            column.ColumnDBName = field;
            column.ColumnTextName = captions[field];
            column.ColumnSize = size;
            column.MarkAsPrimaryKey = key;
            column.AsFilter = true;
            column.Visible = true;
            return column;
        }

        /// <summary>
        /// The input control of an article field: a list for the VAT rate, check boxes for the
        /// yes/no fields, text for the rest.
        /// </summary>
        static SuperUserCtrl Field(string field)
        {
            SuperUserCtrl control;
            if (field == "PTU")
            {
                UC_DbComboBox comboBox = new UC_DbComboBox();
                comboBox.SourceType = UC_DbComboBox.SourceTypes.CustomListAsItems;
                comboBox.CustomItemsValues = "A;B;C;D;E;F;G";
                comboBox.CantBeBlank = true;
                control = comboBox;
            }
            else if (field == "IsDeposit" || field == "OpenPrice")
            {
                control = new UC_CheckBox();
            }
            else
            {
                UC_MaskedTextBox textBox = new UC_MaskedTextBox();
                // Only Index is required and limited to digits: 0012 passes, while 12a and an
                // empty value fail IsValid.
                textBox.CantBeBlank = field == "Index";
                textBox.RegexValidator = field == "Index" ? "^[0-9]+$" : "";
                control = textBox;
            }
            // The name follows the field, as uC_Price for Price, and the binding uses the field
            // name itself.
            control.Name = "uC_" + field;
            control.ConnectionWithField = field;
            control.Description = "";
            return control;
        }
    }
}
