/*
 * Builds an edit panel for discount rules. It has a grid over table Table_G#01 and a two-column
 * table of labels and inputs. Each input names a column through ConnectionWithField, and every
 * data control uses packet G#01. The constructor first runs InitializeComponent, which creates the
 * controls and the grid's column definition array. It then runs LoadProperLanguage, which
 * overwrites that array's titles and the type combo's item names with resource text. The grid is
 * the only control set as master data source.
 */
using ComponentsLib.DesignUserControls;
using EditForms.Properties;
using ServiceApp.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace EditForms.Forms
{
    /// <summary>
    /// Edit panel for discount rules. Each input's ConnectionWithField names a packet column, and
    /// the grid lists the same columns by ColumnDBName, so renaming a field means changing both
    /// places.
    /// </summary>
    public class UC_ExternDiscount : UC_BaseEditForm
    {
        /// <summary>
        /// Lists rows of Table_G#01 through 28 column definitions, and it is the only control here
        /// with IsMasterDataSource set to true.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        /// <summary>
        /// Places labels in column 0 and inputs in column 1 over rows 0 to 29. The order is Index,
        /// Type, Value, Name, Target, ValidFrom, ValidTo, Days, Hours, BaseQuantity,
        /// GratisQuantity, AmountThreshold, PercentageDiscount and PercentageDiscountMax in rows 0
        /// to 13. AmountThreshold1 to 8 fill rows 14 to 21, and PercentageDiscount1 to 8 fill rows
        /// 22 to 29.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound to Index. This box, the Type combo and the Value and Name boxes are the only
        /// inputs set with CantBeBlank true and a null DefaultValue, while the numeric boxes
        /// default to "0".
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        /// <summary>
        /// Holds a value from 0 to 8 taken from a fixed custom list, and typed input is limited to
        /// those digits.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        /// <summary>
        /// label5 to label11 caption rows 2 to 8, Value through Hours. All label text is applied
        /// from the form's resources by ApplyResources, not by LoadProperLanguage.
        /// </summary>
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Bound to Value, row 2.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        /// <summary>
        /// Bound to Name, row 3.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        /// <summary>
        /// Both date pickers store dates as yyyyMMdd and display them as yyyy-MM-dd.
        /// </summary>
        private ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker uC_DatePicker1;
        /// <summary>
        /// Bound to ValidTo. Apart from its field, name and position, it differs from
        /// uC_DatePicker1 only in InitialState, which is false here and true there.
        /// </summary>
        private ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker uC_DatePicker2;
        /// <summary>
        /// Bound to Days in row 7. The hours control on the next line is bound to Hours in row 8.
        /// </summary>
        private EditForms.Universal_UC.UC_Days_Checkbox uC_Days_Checkbox1;
        private EditForms.Universal_UC.UC_Hours_CheckBox uC_Hours_CheckBox1;
        /// <summary>
        /// Numbering runs against tier order: uC_MaskedTextBox24 holds PercentageDiscount8 in the
        /// last row, 29, and uC_MaskedTextBox18 holds tier 2 in row 23.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox24;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox23;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox22;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox21;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox20;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox19;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox18;
        /// <summary>
        /// Bound to PercentageDiscount1 despite its number; uC_MaskedTextBox18 to
        /// uC_MaskedTextBox24 hold tiers 2 to 8.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        /// <summary>
        /// uC_MaskedTextBox10 to uC_MaskedTextBox17 hold AmountThreshold1 to AmountThreshold8.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox17;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox16;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox15;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox14;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox13;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox12;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox11;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox10;
        /// <summary>
        /// label12 to label26 caption rows 9 to 23, and label4 and label27 to label31 caption rows
        /// 24 to 29.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Bound to BaseQuantity, row 9. uC_MaskedTextBox6 to uC_MaskedTextBox9 follow in rows 10
        /// to 13 for GratisQuantity, AmountThreshold, PercentageDiscount and PercentageDiscountMax.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox6;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox7;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox8;
        /// <summary>
        /// The grid titles this field's column with the MaksPercentageDiscount resource, at index
        /// 11.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Bound to Target. It is added at row 4 of the table even though it is declared and
        /// created last.
        /// </summary>
        private EditForms.Universal_UC.UC_TargetDiscount uC_TargetDiscount1;

        ServiceApp.Properties.Settings AppSettings = ServiceApp.Properties.Settings.Default;

        private System.ComponentModel.IContainer components = null;

        public UC_ExternDiscount()
        {
            // Must run first, because it creates uC_Grid1 and the column array that
            // LoadProperLanguage writes into.
            InitializeComponent();
            // Overwrites the literal titles set in the designer, so the visible text comes from
            // the resources.
            LoadProperLanguage();
        }

        /// <summary>
        /// Sets only the 28 grid titles and the combo's item names. Label and input captions come
        /// from ApplyResources in InitializeComponent.
        /// </summary>
        private void LoadProperLanguage()
        {
            // Titles are assigned by array position, so indexes 0 to 27 must follow the order of
            // GridTableColumnDefinition built in InitializeComponent. Reordering or inserting a
            // column there shifts every later title, and removing one makes these assignments
            // throw IndexOutOfRangeException.
            this.uC_Grid1.GridTableColumnDefinition[0].ColumnTextName = Properties.Resources.Indeks;
            this.uC_Grid1.GridTableColumnDefinition[1].ColumnTextName = Properties.Resources.Type;
            this.uC_Grid1.GridTableColumnDefinition[2].ColumnTextName = Properties.Resources.Value;
            this.uC_Grid1.GridTableColumnDefinition[3].ColumnTextName = Properties.Resources.Name;
            // Index 4 is the Target column, whose value is edited through uC_TargetDiscount1.
            this.uC_Grid1.GridTableColumnDefinition[4].ColumnTextName = Properties.Resources.Target;
            this.uC_Grid1.GridTableColumnDefinition[5].ColumnTextName = Properties.Resources.ValidFrom;
            this.uC_Grid1.GridTableColumnDefinition[6].ColumnTextName = Properties.Resources.ValidTo;
            this.uC_Grid1.GridTableColumnDefinition[7].ColumnTextName = Properties.Resources.BaseQuantity;
            this.uC_Grid1.GridTableColumnDefinition[8].ColumnTextName = Properties.Resources.GratisQuantity;
            // Index 9 is the single AmountThreshold column, separate from the eight tier columns
            // at indexes 12 to 19.
            this.uC_Grid1.GridTableColumnDefinition[9].ColumnTextName = Properties.Resources.AmountThreshold;
            this.uC_Grid1.GridTableColumnDefinition[10].ColumnTextName = Properties.Resources.PercentageDiscount;
            // Index 11 holds column PercentageDiscountMax, though its title resource is named
            // MaksPercentageDiscount.
            this.uC_Grid1.GridTableColumnDefinition[11].ColumnTextName = Properties.Resources.MaksPercentageDiscount;
            // Tier titles reuse the single-threshold text with a suffix. For example, index 12
            // shows the AmountThreshold text plus " 1" above the AmountThreshold1 column.
            this.uC_Grid1.GridTableColumnDefinition[12].ColumnTextName = Properties.Resources.AmountThreshold + " 1";
            this.uC_Grid1.GridTableColumnDefinition[13].ColumnTextName = Properties.Resources.AmountThreshold + " 2";
            this.uC_Grid1.GridTableColumnDefinition[14].ColumnTextName = Properties.Resources.AmountThreshold + " 3";
            this.uC_Grid1.GridTableColumnDefinition[15].ColumnTextName = Properties.Resources.AmountThreshold + " 4";
            this.uC_Grid1.GridTableColumnDefinition[16].ColumnTextName = Properties.Resources.AmountThreshold + " 5";
            // Index 17 is AmountThreshold6, that is, 12 plus tier 6 minus 1.
            this.uC_Grid1.GridTableColumnDefinition[17].ColumnTextName = Properties.Resources.AmountThreshold + " 6";
            this.uC_Grid1.GridTableColumnDefinition[18].ColumnTextName = Properties.Resources.AmountThreshold + " 7";
            this.uC_Grid1.GridTableColumnDefinition[19].ColumnTextName = Properties.Resources.AmountThreshold + " 8";
            // Indexes 20 to 27 map to PercentageDiscount1 through PercentageDiscount8.
            this.uC_Grid1.GridTableColumnDefinition[20].ColumnTextName = Properties.Resources.PercentageDiscount + " 1";
            this.uC_Grid1.GridTableColumnDefinition[21].ColumnTextName = Properties.Resources.PercentageDiscount + " 2";
            this.uC_Grid1.GridTableColumnDefinition[22].ColumnTextName = Properties.Resources.PercentageDiscount + " 3";
            this.uC_Grid1.GridTableColumnDefinition[23].ColumnTextName = Properties.Resources.PercentageDiscount + " 4";
            this.uC_Grid1.GridTableColumnDefinition[24].ColumnTextName = Properties.Resources.PercentageDiscount + " 5";
            this.uC_Grid1.GridTableColumnDefinition[25].ColumnTextName = Properties.Resources.PercentageDiscount + " 6";
            this.uC_Grid1.GridTableColumnDefinition[26].ColumnTextName = Properties.Resources.PercentageDiscount + " 7";
            // Index 27 is the last definition. A column appended after it in InitializeComponent
            // would keep its designer title, since nothing here writes index 28.
            this.uC_Grid1.GridTableColumnDefinition[27].ColumnTextName = Properties.Resources.PercentageDiscount + " 8";
            // Replaces the designer's item names. Names pair with CustomItemsValues by position,
            // so the resource text must keep the same semicolon-separated order.
            this.uC_DbComboBox1.CustomItemsNames = Properties.Resources.DiscountTypeIteamsGR;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a container-owned component, so the
            // null check is required.
            if (disposing && (components != null))
            {
                // Releases the components added to the container before the base control's own
                // cleanup.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always gets its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ExternDiscount));
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn1 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn18 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn19 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn20 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn21 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn22 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn23 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn24 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn25 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn26 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn27 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn28 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn29 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn30 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn31 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn32 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn33 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn34 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn35 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn36 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn37 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn38 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn39 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn40 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn41 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn42 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn43 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition gridTableColumn44 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_MaskedTextBox24 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox23 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox22 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox21 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox20 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox19 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox18 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox17 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox16 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox15 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox14 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox13 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox12 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox11 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox10 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DatePicker1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker();
            this.uC_DatePicker2 = new ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker();
            this.uC_Days_Checkbox1 = new EditForms.Universal_UC.UC_Days_Checkbox();
            this.uC_Hours_CheckBox1 = new EditForms.Universal_UC.UC_Hours_CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox6 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox7 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox8 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox9 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.uC_TargetDiscount1 = new EditForms.Universal_UC.UC_TargetDiscount();
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox24, 1, 29);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox23, 1, 28);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox22, 1, 27);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox21, 1, 26);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox20, 1, 25);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox19, 1, 24);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox18, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox17, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox16, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox15, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox14, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox13, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox12, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox11, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox10, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_DatePicker1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_DatePicker2, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_Days_Checkbox1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_Hours_CheckBox1, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 23);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox5, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox6, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox7, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox8, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox9, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 24);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 25);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 26);
            this.tableLayoutPanel1.Controls.Add(this.label29, 0, 27);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 28);
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 29);
            this.tableLayoutPanel1.Controls.Add(this.uC_TargetDiscount1, 1, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uC_MaskedTextBox24
            // 
            resources.ApplyResources(this.uC_MaskedTextBox24, "uC_MaskedTextBox24");
            this.uC_MaskedTextBox24.BlockWrongValue = false;
            this.uC_MaskedTextBox24.CantBeBlank = false;
            this.uC_MaskedTextBox24.ConnectionWithField = "PercentageDiscount8";
            this.uC_MaskedTextBox24.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox24.DefaultValue = "0";
            this.uC_MaskedTextBox24.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox24.Description = "";
            this.uC_MaskedTextBox24.ExcludeWhenSending = false;
            this.uC_MaskedTextBox24.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox24.InDesignMode = false;
            this.uC_MaskedTextBox24.InputMask = "";
            this.uC_MaskedTextBox24.IsMasterDataSource = false;
            this.uC_MaskedTextBox24.IsName = false;
            this.uC_MaskedTextBox24.IsPassword = false;
            this.uC_MaskedTextBox24.Name = "uC_MaskedTextBox24";
            this.uC_MaskedTextBox24.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox24.PropertiesObject = null;
            this.uC_MaskedTextBox24.RegexValidator = "";
            this.uC_MaskedTextBox24.TabId = 1;
            this.uC_MaskedTextBox24.TwoCodes1 = false;
            this.uC_MaskedTextBox24.Value = "";
            this.uC_MaskedTextBox24.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox24.X = 172;
            this.uC_MaskedTextBox24.Y = 1259;
            // 
            // uC_MaskedTextBox23
            // 
            resources.ApplyResources(this.uC_MaskedTextBox23, "uC_MaskedTextBox23");
            this.uC_MaskedTextBox23.BlockWrongValue = false;
            this.uC_MaskedTextBox23.CantBeBlank = false;
            this.uC_MaskedTextBox23.ConnectionWithField = "PercentageDiscount7";
            this.uC_MaskedTextBox23.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox23.DefaultValue = "0";
            this.uC_MaskedTextBox23.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox23.Description = "";
            this.uC_MaskedTextBox23.ExcludeWhenSending = false;
            this.uC_MaskedTextBox23.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox23.InDesignMode = false;
            this.uC_MaskedTextBox23.InputMask = "";
            this.uC_MaskedTextBox23.IsMasterDataSource = false;
            this.uC_MaskedTextBox23.IsName = false;
            this.uC_MaskedTextBox23.IsPassword = false;
            this.uC_MaskedTextBox23.Name = "uC_MaskedTextBox23";
            this.uC_MaskedTextBox23.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox23.PropertiesObject = null;
            this.uC_MaskedTextBox23.RegexValidator = "";
            this.uC_MaskedTextBox23.TabId = 1;
            this.uC_MaskedTextBox23.TwoCodes1 = false;
            this.uC_MaskedTextBox23.Value = "";
            this.uC_MaskedTextBox23.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox23.X = 172;
            this.uC_MaskedTextBox23.Y = 1229;
            // 
            // uC_MaskedTextBox22
            // 
            resources.ApplyResources(this.uC_MaskedTextBox22, "uC_MaskedTextBox22");
            this.uC_MaskedTextBox22.BlockWrongValue = false;
            this.uC_MaskedTextBox22.CantBeBlank = false;
            this.uC_MaskedTextBox22.ConnectionWithField = "PercentageDiscount6";
            this.uC_MaskedTextBox22.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox22.DefaultValue = "0";
            this.uC_MaskedTextBox22.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox22.Description = "";
            this.uC_MaskedTextBox22.ExcludeWhenSending = false;
            this.uC_MaskedTextBox22.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox22.InDesignMode = false;
            this.uC_MaskedTextBox22.InputMask = "";
            this.uC_MaskedTextBox22.IsMasterDataSource = false;
            this.uC_MaskedTextBox22.IsName = false;
            this.uC_MaskedTextBox22.IsPassword = false;
            this.uC_MaskedTextBox22.Name = "uC_MaskedTextBox22";
            this.uC_MaskedTextBox22.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox22.PropertiesObject = null;
            this.uC_MaskedTextBox22.RegexValidator = "";
            this.uC_MaskedTextBox22.TabId = 1;
            this.uC_MaskedTextBox22.TwoCodes1 = false;
            this.uC_MaskedTextBox22.Value = "";
            this.uC_MaskedTextBox22.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox22.X = 172;
            this.uC_MaskedTextBox22.Y = 1199;
            // 
            // uC_MaskedTextBox21
            // 
            resources.ApplyResources(this.uC_MaskedTextBox21, "uC_MaskedTextBox21");
            this.uC_MaskedTextBox21.BlockWrongValue = false;
            this.uC_MaskedTextBox21.CantBeBlank = false;
            this.uC_MaskedTextBox21.ConnectionWithField = "PercentageDiscount5";
            this.uC_MaskedTextBox21.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox21.DefaultValue = "0";
            this.uC_MaskedTextBox21.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox21.Description = "";
            this.uC_MaskedTextBox21.ExcludeWhenSending = false;
            this.uC_MaskedTextBox21.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox21.InDesignMode = false;
            this.uC_MaskedTextBox21.InputMask = "";
            this.uC_MaskedTextBox21.IsMasterDataSource = false;
            this.uC_MaskedTextBox21.IsName = false;
            this.uC_MaskedTextBox21.IsPassword = false;
            this.uC_MaskedTextBox21.Name = "uC_MaskedTextBox21";
            this.uC_MaskedTextBox21.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox21.PropertiesObject = null;
            this.uC_MaskedTextBox21.RegexValidator = "";
            this.uC_MaskedTextBox21.TabId = 1;
            this.uC_MaskedTextBox21.TwoCodes1 = false;
            this.uC_MaskedTextBox21.Value = "";
            this.uC_MaskedTextBox21.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox21.X = 172;
            this.uC_MaskedTextBox21.Y = 1169;
            // 
            // uC_MaskedTextBox20
            // 
            resources.ApplyResources(this.uC_MaskedTextBox20, "uC_MaskedTextBox20");
            this.uC_MaskedTextBox20.BlockWrongValue = false;
            this.uC_MaskedTextBox20.CantBeBlank = false;
            this.uC_MaskedTextBox20.ConnectionWithField = "PercentageDiscount4";
            this.uC_MaskedTextBox20.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox20.DefaultValue = "0";
            this.uC_MaskedTextBox20.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox20.Description = "";
            this.uC_MaskedTextBox20.ExcludeWhenSending = false;
            this.uC_MaskedTextBox20.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox20.InDesignMode = false;
            this.uC_MaskedTextBox20.InputMask = "";
            this.uC_MaskedTextBox20.IsMasterDataSource = false;
            this.uC_MaskedTextBox20.IsName = false;
            this.uC_MaskedTextBox20.IsPassword = false;
            this.uC_MaskedTextBox20.Name = "uC_MaskedTextBox20";
            this.uC_MaskedTextBox20.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox20.PropertiesObject = null;
            this.uC_MaskedTextBox20.RegexValidator = "";
            this.uC_MaskedTextBox20.TabId = 1;
            this.uC_MaskedTextBox20.TwoCodes1 = false;
            this.uC_MaskedTextBox20.Value = "";
            this.uC_MaskedTextBox20.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox20.X = 172;
            this.uC_MaskedTextBox20.Y = 1139;
            // 
            // uC_MaskedTextBox19
            // 
            resources.ApplyResources(this.uC_MaskedTextBox19, "uC_MaskedTextBox19");
            this.uC_MaskedTextBox19.BlockWrongValue = false;
            this.uC_MaskedTextBox19.CantBeBlank = false;
            this.uC_MaskedTextBox19.ConnectionWithField = "PercentageDiscount3";
            this.uC_MaskedTextBox19.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox19.DefaultValue = "0";
            this.uC_MaskedTextBox19.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox19.Description = "";
            this.uC_MaskedTextBox19.ExcludeWhenSending = false;
            this.uC_MaskedTextBox19.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox19.InDesignMode = false;
            this.uC_MaskedTextBox19.InputMask = "";
            this.uC_MaskedTextBox19.IsMasterDataSource = false;
            this.uC_MaskedTextBox19.IsName = false;
            this.uC_MaskedTextBox19.IsPassword = false;
            this.uC_MaskedTextBox19.Name = "uC_MaskedTextBox19";
            this.uC_MaskedTextBox19.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox19.PropertiesObject = null;
            this.uC_MaskedTextBox19.RegexValidator = "";
            this.uC_MaskedTextBox19.TabId = 1;
            this.uC_MaskedTextBox19.TwoCodes1 = false;
            this.uC_MaskedTextBox19.Value = "";
            this.uC_MaskedTextBox19.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox19.X = 172;
            this.uC_MaskedTextBox19.Y = 1109;
            // 
            // uC_MaskedTextBox18
            // 
            resources.ApplyResources(this.uC_MaskedTextBox18, "uC_MaskedTextBox18");
            this.uC_MaskedTextBox18.BlockWrongValue = false;
            this.uC_MaskedTextBox18.CantBeBlank = false;
            this.uC_MaskedTextBox18.ConnectionWithField = "PercentageDiscount2";
            this.uC_MaskedTextBox18.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox18.DefaultValue = "0";
            this.uC_MaskedTextBox18.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox18.Description = "";
            this.uC_MaskedTextBox18.ExcludeWhenSending = false;
            this.uC_MaskedTextBox18.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox18.InDesignMode = false;
            this.uC_MaskedTextBox18.InputMask = "";
            this.uC_MaskedTextBox18.IsMasterDataSource = false;
            this.uC_MaskedTextBox18.IsName = false;
            this.uC_MaskedTextBox18.IsPassword = false;
            this.uC_MaskedTextBox18.Name = "uC_MaskedTextBox18";
            this.uC_MaskedTextBox18.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox18.PropertiesObject = null;
            this.uC_MaskedTextBox18.RegexValidator = "";
            this.uC_MaskedTextBox18.TabId = 1;
            this.uC_MaskedTextBox18.TwoCodes1 = false;
            this.uC_MaskedTextBox18.Value = "";
            this.uC_MaskedTextBox18.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox18.X = 172;
            this.uC_MaskedTextBox18.Y = 1079;
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = false;
            this.uC_MaskedTextBox2.ConnectionWithField = "PercentageDiscount1";
            this.uC_MaskedTextBox2.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox2.DefaultValue = "0";
            this.uC_MaskedTextBox2.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox2.Description = "";
            this.uC_MaskedTextBox2.ExcludeWhenSending = false;
            this.uC_MaskedTextBox2.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox2.InDesignMode = false;
            this.uC_MaskedTextBox2.InputMask = "";
            this.uC_MaskedTextBox2.IsMasterDataSource = false;
            this.uC_MaskedTextBox2.IsName = false;
            this.uC_MaskedTextBox2.IsPassword = false;
            this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
            this.uC_MaskedTextBox2.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "";
            this.uC_MaskedTextBox2.TabId = 1;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 172;
            this.uC_MaskedTextBox2.Y = 1049;
            // 
            // uC_MaskedTextBox17
            // 
            resources.ApplyResources(this.uC_MaskedTextBox17, "uC_MaskedTextBox17");
            this.uC_MaskedTextBox17.BlockWrongValue = false;
            this.uC_MaskedTextBox17.CantBeBlank = false;
            this.uC_MaskedTextBox17.ConnectionWithField = "AmountThreshold8";
            this.uC_MaskedTextBox17.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox17.DefaultValue = "0";
            this.uC_MaskedTextBox17.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox17.Description = "";
            this.uC_MaskedTextBox17.ExcludeWhenSending = false;
            this.uC_MaskedTextBox17.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox17.InDesignMode = false;
            this.uC_MaskedTextBox17.InputMask = "";
            this.uC_MaskedTextBox17.IsMasterDataSource = false;
            this.uC_MaskedTextBox17.IsName = false;
            this.uC_MaskedTextBox17.IsPassword = false;
            this.uC_MaskedTextBox17.Name = "uC_MaskedTextBox17";
            this.uC_MaskedTextBox17.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox17.PropertiesObject = null;
            this.uC_MaskedTextBox17.RegexValidator = "";
            this.uC_MaskedTextBox17.TabId = 1;
            this.uC_MaskedTextBox17.TwoCodes1 = false;
            this.uC_MaskedTextBox17.Value = "";
            this.uC_MaskedTextBox17.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox17.X = 172;
            this.uC_MaskedTextBox17.Y = 1019;
            // 
            // uC_MaskedTextBox16
            // 
            resources.ApplyResources(this.uC_MaskedTextBox16, "uC_MaskedTextBox16");
            this.uC_MaskedTextBox16.BlockWrongValue = false;
            this.uC_MaskedTextBox16.CantBeBlank = false;
            this.uC_MaskedTextBox16.ConnectionWithField = "AmountThreshold7";
            this.uC_MaskedTextBox16.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox16.DefaultValue = "0";
            this.uC_MaskedTextBox16.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox16.Description = "";
            this.uC_MaskedTextBox16.ExcludeWhenSending = false;
            this.uC_MaskedTextBox16.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox16.InDesignMode = false;
            this.uC_MaskedTextBox16.InputMask = "";
            this.uC_MaskedTextBox16.IsMasterDataSource = false;
            this.uC_MaskedTextBox16.IsName = false;
            this.uC_MaskedTextBox16.IsPassword = false;
            this.uC_MaskedTextBox16.Name = "uC_MaskedTextBox16";
            this.uC_MaskedTextBox16.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox16.PropertiesObject = null;
            this.uC_MaskedTextBox16.RegexValidator = "";
            this.uC_MaskedTextBox16.TabId = 1;
            this.uC_MaskedTextBox16.TwoCodes1 = false;
            this.uC_MaskedTextBox16.Value = "";
            this.uC_MaskedTextBox16.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox16.X = 172;
            this.uC_MaskedTextBox16.Y = 989;
            // 
            // uC_MaskedTextBox15
            // 
            resources.ApplyResources(this.uC_MaskedTextBox15, "uC_MaskedTextBox15");
            this.uC_MaskedTextBox15.BlockWrongValue = false;
            this.uC_MaskedTextBox15.CantBeBlank = false;
            this.uC_MaskedTextBox15.ConnectionWithField = "AmountThreshold6";
            this.uC_MaskedTextBox15.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox15.DefaultValue = "0";
            this.uC_MaskedTextBox15.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox15.Description = "";
            this.uC_MaskedTextBox15.ExcludeWhenSending = false;
            this.uC_MaskedTextBox15.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox15.InDesignMode = false;
            this.uC_MaskedTextBox15.InputMask = "";
            this.uC_MaskedTextBox15.IsMasterDataSource = false;
            this.uC_MaskedTextBox15.IsName = false;
            this.uC_MaskedTextBox15.IsPassword = false;
            this.uC_MaskedTextBox15.Name = "uC_MaskedTextBox15";
            this.uC_MaskedTextBox15.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox15.PropertiesObject = null;
            this.uC_MaskedTextBox15.RegexValidator = "";
            this.uC_MaskedTextBox15.TabId = 1;
            this.uC_MaskedTextBox15.TwoCodes1 = false;
            this.uC_MaskedTextBox15.Value = "";
            this.uC_MaskedTextBox15.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox15.X = 172;
            this.uC_MaskedTextBox15.Y = 959;
            // 
            // uC_MaskedTextBox14
            // 
            resources.ApplyResources(this.uC_MaskedTextBox14, "uC_MaskedTextBox14");
            this.uC_MaskedTextBox14.BlockWrongValue = false;
            this.uC_MaskedTextBox14.CantBeBlank = false;
            this.uC_MaskedTextBox14.ConnectionWithField = "AmountThreshold5";
            this.uC_MaskedTextBox14.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox14.DefaultValue = "0";
            this.uC_MaskedTextBox14.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox14.Description = "";
            this.uC_MaskedTextBox14.ExcludeWhenSending = false;
            this.uC_MaskedTextBox14.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox14.InDesignMode = false;
            this.uC_MaskedTextBox14.InputMask = "";
            this.uC_MaskedTextBox14.IsMasterDataSource = false;
            this.uC_MaskedTextBox14.IsName = false;
            this.uC_MaskedTextBox14.IsPassword = false;
            this.uC_MaskedTextBox14.Name = "uC_MaskedTextBox14";
            this.uC_MaskedTextBox14.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox14.PropertiesObject = null;
            this.uC_MaskedTextBox14.RegexValidator = "";
            this.uC_MaskedTextBox14.TabId = 1;
            this.uC_MaskedTextBox14.TwoCodes1 = false;
            this.uC_MaskedTextBox14.Value = "";
            this.uC_MaskedTextBox14.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox14.X = 172;
            this.uC_MaskedTextBox14.Y = 929;
            // 
            // uC_MaskedTextBox13
            // 
            resources.ApplyResources(this.uC_MaskedTextBox13, "uC_MaskedTextBox13");
            this.uC_MaskedTextBox13.BlockWrongValue = false;
            this.uC_MaskedTextBox13.CantBeBlank = false;
            this.uC_MaskedTextBox13.ConnectionWithField = "AmountThreshold4";
            this.uC_MaskedTextBox13.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox13.DefaultValue = "0";
            this.uC_MaskedTextBox13.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox13.Description = "";
            this.uC_MaskedTextBox13.ExcludeWhenSending = false;
            this.uC_MaskedTextBox13.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox13.InDesignMode = false;
            this.uC_MaskedTextBox13.InputMask = "";
            this.uC_MaskedTextBox13.IsMasterDataSource = false;
            this.uC_MaskedTextBox13.IsName = false;
            this.uC_MaskedTextBox13.IsPassword = false;
            this.uC_MaskedTextBox13.Name = "uC_MaskedTextBox13";
            this.uC_MaskedTextBox13.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox13.PropertiesObject = null;
            this.uC_MaskedTextBox13.RegexValidator = "";
            this.uC_MaskedTextBox13.TabId = 1;
            this.uC_MaskedTextBox13.TwoCodes1 = false;
            this.uC_MaskedTextBox13.Value = "";
            this.uC_MaskedTextBox13.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox13.X = 172;
            this.uC_MaskedTextBox13.Y = 899;
            // 
            // uC_MaskedTextBox12
            // 
            resources.ApplyResources(this.uC_MaskedTextBox12, "uC_MaskedTextBox12");
            this.uC_MaskedTextBox12.BlockWrongValue = false;
            this.uC_MaskedTextBox12.CantBeBlank = false;
            this.uC_MaskedTextBox12.ConnectionWithField = "AmountThreshold3";
            this.uC_MaskedTextBox12.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox12.DefaultValue = "0";
            this.uC_MaskedTextBox12.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox12.Description = "";
            this.uC_MaskedTextBox12.ExcludeWhenSending = false;
            this.uC_MaskedTextBox12.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox12.InDesignMode = false;
            this.uC_MaskedTextBox12.InputMask = "";
            this.uC_MaskedTextBox12.IsMasterDataSource = false;
            this.uC_MaskedTextBox12.IsName = false;
            this.uC_MaskedTextBox12.IsPassword = false;
            this.uC_MaskedTextBox12.Name = "uC_MaskedTextBox12";
            this.uC_MaskedTextBox12.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox12.PropertiesObject = null;
            this.uC_MaskedTextBox12.RegexValidator = "";
            this.uC_MaskedTextBox12.TabId = 1;
            this.uC_MaskedTextBox12.TwoCodes1 = false;
            this.uC_MaskedTextBox12.Value = "";
            this.uC_MaskedTextBox12.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox12.X = 172;
            this.uC_MaskedTextBox12.Y = 869;
            // 
            // uC_MaskedTextBox11
            // 
            resources.ApplyResources(this.uC_MaskedTextBox11, "uC_MaskedTextBox11");
            this.uC_MaskedTextBox11.BlockWrongValue = false;
            this.uC_MaskedTextBox11.CantBeBlank = false;
            this.uC_MaskedTextBox11.ConnectionWithField = "AmountThreshold2";
            this.uC_MaskedTextBox11.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox11.DefaultValue = "0";
            this.uC_MaskedTextBox11.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox11.Description = "";
            this.uC_MaskedTextBox11.ExcludeWhenSending = false;
            this.uC_MaskedTextBox11.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox11.InDesignMode = false;
            this.uC_MaskedTextBox11.InputMask = "";
            this.uC_MaskedTextBox11.IsMasterDataSource = false;
            this.uC_MaskedTextBox11.IsName = false;
            this.uC_MaskedTextBox11.IsPassword = false;
            this.uC_MaskedTextBox11.Name = "uC_MaskedTextBox11";
            this.uC_MaskedTextBox11.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox11.PropertiesObject = null;
            this.uC_MaskedTextBox11.RegexValidator = "";
            this.uC_MaskedTextBox11.TabId = 1;
            this.uC_MaskedTextBox11.TwoCodes1 = false;
            this.uC_MaskedTextBox11.Value = "";
            this.uC_MaskedTextBox11.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox11.X = 172;
            this.uC_MaskedTextBox11.Y = 839;
            // 
            // uC_MaskedTextBox10
            // 
            resources.ApplyResources(this.uC_MaskedTextBox10, "uC_MaskedTextBox10");
            this.uC_MaskedTextBox10.BlockWrongValue = false;
            this.uC_MaskedTextBox10.CantBeBlank = false;
            this.uC_MaskedTextBox10.ConnectionWithField = "AmountThreshold1";
            this.uC_MaskedTextBox10.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox10.DefaultValue = "0";
            this.uC_MaskedTextBox10.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox10.Description = "";
            this.uC_MaskedTextBox10.ExcludeWhenSending = false;
            this.uC_MaskedTextBox10.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox10.InDesignMode = false;
            this.uC_MaskedTextBox10.InputMask = "";
            this.uC_MaskedTextBox10.IsMasterDataSource = false;
            this.uC_MaskedTextBox10.IsName = false;
            this.uC_MaskedTextBox10.IsPassword = false;
            this.uC_MaskedTextBox10.Name = "uC_MaskedTextBox10";
            this.uC_MaskedTextBox10.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox10.PropertiesObject = null;
            this.uC_MaskedTextBox10.RegexValidator = "";
            this.uC_MaskedTextBox10.TabId = 1;
            this.uC_MaskedTextBox10.TwoCodes1 = false;
            this.uC_MaskedTextBox10.Value = "";
            this.uC_MaskedTextBox10.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox10.X = 172;
            this.uC_MaskedTextBox10.Y = 809;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "Index";
            this.uC_MaskedTextBox1.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox1.DefaultValue = null;
            this.uC_MaskedTextBox1.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox1.Description = "";
            this.uC_MaskedTextBox1.ExcludeWhenSending = false;
            this.uC_MaskedTextBox1.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox1.InDesignMode = false;
            this.uC_MaskedTextBox1.InputMask = "";
            this.uC_MaskedTextBox1.IsMasterDataSource = false;
            this.uC_MaskedTextBox1.IsName = false;
            this.uC_MaskedTextBox1.IsPassword = false;
            this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
            this.uC_MaskedTextBox1.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "";
            this.uC_MaskedTextBox1.TabId = 1;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 172;
            this.uC_MaskedTextBox1.Y = 3;
            // 
            // uC_DbComboBox1
            // 
            this.uC_DbComboBox1.AllowedUserInputChars = "0|1|2|3|4|5|6|7|8";
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "Type";
            this.uC_DbComboBox1.CustomItemsNames = "nieużywany;rabat %;rabat kwotowy;narzut %;narzut kwotowy;Ilość + n Gratis;Progresywny %;Progresywny % Tabelowy";
            this.uC_DbComboBox1.CustomItemsValues = "0;1;2;3;4;5;6;7;8";
            this.uC_DbComboBox1.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox1.DefaultValue = null;
            this.uC_DbComboBox1.Description = "";
            this.uC_DbComboBox1.DummyCombobox = false;
            this.uC_DbComboBox1.EmptyValue_0 = false;
            this.uC_DbComboBox1.ExcludeWhenSending = false;
            this.uC_DbComboBox1.InDesignMode = false;
            this.uC_DbComboBox1.IsMasterDataSource = false;
            this.uC_DbComboBox1.Name = "uC_DbComboBox1";
            this.uC_DbComboBox1.NameInColumn = "";
            this.uC_DbComboBox1.NoEmptyValue1 = false;
            this.uC_DbComboBox1.PacketsForDataExchange = "G#01";
            this.uC_DbComboBox1.PropertiesObject = null;
            this.uC_DbComboBox1.SourceTableName = "";
            this.uC_DbComboBox1.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox1.TabId = 1;
            this.uC_DbComboBox1.ToolTipMsg1 = null;
            this.uC_DbComboBox1.Translate_ColumnWithName = "";
            this.uC_DbComboBox1.Translate_ColumnWithValue = "";
            this.uC_DbComboBox1.Translate_PacketTableName = "";
            this.uC_DbComboBox1.ValueInColumn = "";
            this.uC_DbComboBox1.X = 172;
            this.uC_DbComboBox1.Y = 33;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Value";
            this.uC_MaskedTextBox3.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox3.DefaultValue = null;
            this.uC_MaskedTextBox3.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox3.Description = "";
            this.uC_MaskedTextBox3.ExcludeWhenSending = false;
            this.uC_MaskedTextBox3.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox3.InDesignMode = false;
            this.uC_MaskedTextBox3.InputMask = "";
            this.uC_MaskedTextBox3.IsMasterDataSource = false;
            this.uC_MaskedTextBox3.IsName = false;
            this.uC_MaskedTextBox3.IsPassword = false;
            this.uC_MaskedTextBox3.Name = "uC_MaskedTextBox3";
            this.uC_MaskedTextBox3.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox3.PropertiesObject = null;
            this.uC_MaskedTextBox3.RegexValidator = "";
            this.uC_MaskedTextBox3.TabId = 1;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 172;
            this.uC_MaskedTextBox3.Y = 63;
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Name";
            this.uC_MaskedTextBox4.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox4.DefaultValue = null;
            this.uC_MaskedTextBox4.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox4.Description = "";
            this.uC_MaskedTextBox4.ExcludeWhenSending = false;
            this.uC_MaskedTextBox4.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox4.InDesignMode = false;
            this.uC_MaskedTextBox4.InputMask = "";
            this.uC_MaskedTextBox4.IsMasterDataSource = false;
            this.uC_MaskedTextBox4.IsName = false;
            this.uC_MaskedTextBox4.IsPassword = false;
            this.uC_MaskedTextBox4.Name = "uC_MaskedTextBox4";
            this.uC_MaskedTextBox4.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox4.PropertiesObject = null;
            this.uC_MaskedTextBox4.RegexValidator = "";
            this.uC_MaskedTextBox4.TabId = 1;
            this.uC_MaskedTextBox4.TwoCodes1 = false;
            this.uC_MaskedTextBox4.Value = "";
            this.uC_MaskedTextBox4.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox4.X = 172;
            this.uC_MaskedTextBox4.Y = 93;
            // 
            // uC_DatePicker1
            // 
            resources.ApplyResources(this.uC_DatePicker1, "uC_DatePicker1");
            this.uC_DatePicker1.BitSetMask = 0L;
            this.uC_DatePicker1.ConnectionWithField = "ValidFrom";
            this.uC_DatePicker1.DateMask = "yyyyMMdd";
            this.uC_DatePicker1.Description = "";
            this.uC_DatePicker1.DirectDBAccessMode = false;
            this.uC_DatePicker1.DisplayDateMask = "yyyy-MM-dd";
            this.uC_DatePicker1.ExcludeWhenSending = false;
            this.uC_DatePicker1.InDesignMode = false;
            this.uC_DatePicker1.InitialState = true;
            this.uC_DatePicker1.IsMasterDataSource = false;
            this.uC_DatePicker1.Name = "uC_DatePicker1";
            this.uC_DatePicker1.PacketsForDataExchange = "G#01";
            this.uC_DatePicker1.Pause = true;
            this.uC_DatePicker1.PropertiesObject = null;
            this.uC_DatePicker1.X = 172;
            this.uC_DatePicker1.Y = 197;
            // 
            // uC_DatePicker2
            // 
            resources.ApplyResources(this.uC_DatePicker2, "uC_DatePicker2");
            this.uC_DatePicker2.BitSetMask = 0L;
            this.uC_DatePicker2.ConnectionWithField = "ValidTo";
            this.uC_DatePicker2.DateMask = "yyyyMMdd";
            this.uC_DatePicker2.Description = "";
            this.uC_DatePicker2.DirectDBAccessMode = false;
            this.uC_DatePicker2.DisplayDateMask = "yyyy-MM-dd";
            this.uC_DatePicker2.ExcludeWhenSending = false;
            this.uC_DatePicker2.InDesignMode = false;
            this.uC_DatePicker2.InitialState = false;
            this.uC_DatePicker2.IsMasterDataSource = false;
            this.uC_DatePicker2.Name = "uC_DatePicker2";
            this.uC_DatePicker2.PacketsForDataExchange = "G#01";
            this.uC_DatePicker2.Pause = true;
            this.uC_DatePicker2.PropertiesObject = null;
            this.uC_DatePicker2.X = 172;
            this.uC_DatePicker2.Y = 233;
            // 
            // uC_Days_Checkbox1
            // 
            resources.ApplyResources(this.uC_Days_Checkbox1, "uC_Days_Checkbox1");
            this.uC_Days_Checkbox1.BitSetMask = 0L;
            this.uC_Days_Checkbox1.ConnectionWithField = "Days";
            this.uC_Days_Checkbox1.Description = "";
            this.uC_Days_Checkbox1.ExcludeWhenSending = false;
            this.uC_Days_Checkbox1.Extended = false;
            this.uC_Days_Checkbox1.InDesignMode = false;
            this.uC_Days_Checkbox1.InitialState = false;
            this.uC_Days_Checkbox1.IsMasterDataSource = false;
            this.uC_Days_Checkbox1.Name = "uC_Days_Checkbox1";
            this.uC_Days_Checkbox1.PacketsForDataExchange = "G#01";
            this.uC_Days_Checkbox1.PropertiesObject = null;
            this.uC_Days_Checkbox1.X = 172;
            this.uC_Days_Checkbox1.Y = 269;
            // 
            // uC_Hours_CheckBox1
            // 
            resources.ApplyResources(this.uC_Hours_CheckBox1, "uC_Hours_CheckBox1");
            this.uC_Hours_CheckBox1.BitSetMask = 0L;
            this.uC_Hours_CheckBox1.ConnectionWithField = "Hours";
            this.uC_Hours_CheckBox1.Description = "";
            this.uC_Hours_CheckBox1.ExcludeWhenSending = false;
            this.uC_Hours_CheckBox1.Extended = false;
            this.uC_Hours_CheckBox1.InDesignMode = false;
            this.uC_Hours_CheckBox1.InitialState = false;
            this.uC_Hours_CheckBox1.IsMasterDataSource = false;
            this.uC_Hours_CheckBox1.Name = "uC_Hours_CheckBox1";
            this.uC_Hours_CheckBox1.PacketsForDataExchange = "G#01";
            this.uC_Hours_CheckBox1.Pause = false;
            this.uC_Hours_CheckBox1.PropertiesObject = null;
            this.uC_Hours_CheckBox1.X = 172;
            this.uC_Hours_CheckBox1.Y = 419;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // uC_MaskedTextBox5
            // 
            resources.ApplyResources(this.uC_MaskedTextBox5, "uC_MaskedTextBox5");
            this.uC_MaskedTextBox5.BlockWrongValue = false;
            this.uC_MaskedTextBox5.CantBeBlank = false;
            this.uC_MaskedTextBox5.ConnectionWithField = "BaseQuantity";
            this.uC_MaskedTextBox5.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox5.DefaultValue = "0";
            this.uC_MaskedTextBox5.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox5.Description = "";
            this.uC_MaskedTextBox5.ExcludeWhenSending = false;
            this.uC_MaskedTextBox5.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox5.InDesignMode = false;
            this.uC_MaskedTextBox5.InputMask = "";
            this.uC_MaskedTextBox5.IsMasterDataSource = false;
            this.uC_MaskedTextBox5.IsName = false;
            this.uC_MaskedTextBox5.IsPassword = false;
            this.uC_MaskedTextBox5.Name = "uC_MaskedTextBox5";
            this.uC_MaskedTextBox5.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox5.PropertiesObject = null;
            this.uC_MaskedTextBox5.RegexValidator = "";
            this.uC_MaskedTextBox5.TabId = 1;
            this.uC_MaskedTextBox5.TwoCodes1 = false;
            this.uC_MaskedTextBox5.Value = "";
            this.uC_MaskedTextBox5.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox5.X = 172;
            this.uC_MaskedTextBox5.Y = 659;
            // 
            // uC_MaskedTextBox6
            // 
            resources.ApplyResources(this.uC_MaskedTextBox6, "uC_MaskedTextBox6");
            this.uC_MaskedTextBox6.BlockWrongValue = false;
            this.uC_MaskedTextBox6.CantBeBlank = false;
            this.uC_MaskedTextBox6.ConnectionWithField = "GratisQuantity";
            this.uC_MaskedTextBox6.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox6.DefaultValue = "0";
            this.uC_MaskedTextBox6.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox6.Description = "";
            this.uC_MaskedTextBox6.ExcludeWhenSending = false;
            this.uC_MaskedTextBox6.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox6.InDesignMode = false;
            this.uC_MaskedTextBox6.InputMask = "";
            this.uC_MaskedTextBox6.IsMasterDataSource = false;
            this.uC_MaskedTextBox6.IsName = false;
            this.uC_MaskedTextBox6.IsPassword = false;
            this.uC_MaskedTextBox6.Name = "uC_MaskedTextBox6";
            this.uC_MaskedTextBox6.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox6.PropertiesObject = null;
            this.uC_MaskedTextBox6.RegexValidator = "";
            this.uC_MaskedTextBox6.TabId = 1;
            this.uC_MaskedTextBox6.TwoCodes1 = false;
            this.uC_MaskedTextBox6.Value = "";
            this.uC_MaskedTextBox6.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox6.X = 172;
            this.uC_MaskedTextBox6.Y = 689;
            // 
            // uC_MaskedTextBox7
            // 
            resources.ApplyResources(this.uC_MaskedTextBox7, "uC_MaskedTextBox7");
            this.uC_MaskedTextBox7.BlockWrongValue = false;
            this.uC_MaskedTextBox7.CantBeBlank = false;
            this.uC_MaskedTextBox7.ConnectionWithField = "AmountThreshold";
            this.uC_MaskedTextBox7.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox7.DefaultValue = "0";
            this.uC_MaskedTextBox7.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox7.Description = "";
            this.uC_MaskedTextBox7.ExcludeWhenSending = false;
            this.uC_MaskedTextBox7.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox7.InDesignMode = false;
            this.uC_MaskedTextBox7.InputMask = "";
            this.uC_MaskedTextBox7.IsMasterDataSource = false;
            this.uC_MaskedTextBox7.IsName = false;
            this.uC_MaskedTextBox7.IsPassword = false;
            this.uC_MaskedTextBox7.Name = "uC_MaskedTextBox7";
            this.uC_MaskedTextBox7.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox7.PropertiesObject = null;
            this.uC_MaskedTextBox7.RegexValidator = "";
            this.uC_MaskedTextBox7.TabId = 1;
            this.uC_MaskedTextBox7.TwoCodes1 = false;
            this.uC_MaskedTextBox7.Value = "";
            this.uC_MaskedTextBox7.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox7.X = 172;
            this.uC_MaskedTextBox7.Y = 719;
            // 
            // uC_MaskedTextBox8
            // 
            resources.ApplyResources(this.uC_MaskedTextBox8, "uC_MaskedTextBox8");
            this.uC_MaskedTextBox8.BlockWrongValue = false;
            this.uC_MaskedTextBox8.CantBeBlank = false;
            this.uC_MaskedTextBox8.ConnectionWithField = "PercentageDiscount";
            this.uC_MaskedTextBox8.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox8.DefaultValue = "0";
            this.uC_MaskedTextBox8.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox8.Description = "";
            this.uC_MaskedTextBox8.ExcludeWhenSending = false;
            this.uC_MaskedTextBox8.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox8.InDesignMode = false;
            this.uC_MaskedTextBox8.InputMask = "";
            this.uC_MaskedTextBox8.IsMasterDataSource = false;
            this.uC_MaskedTextBox8.IsName = false;
            this.uC_MaskedTextBox8.IsPassword = false;
            this.uC_MaskedTextBox8.Name = "uC_MaskedTextBox8";
            this.uC_MaskedTextBox8.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox8.PropertiesObject = null;
            this.uC_MaskedTextBox8.RegexValidator = "";
            this.uC_MaskedTextBox8.TabId = 1;
            this.uC_MaskedTextBox8.TwoCodes1 = false;
            this.uC_MaskedTextBox8.Value = "";
            this.uC_MaskedTextBox8.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox8.X = 172;
            this.uC_MaskedTextBox8.Y = 749;
            // 
            // uC_MaskedTextBox9
            // 
            resources.ApplyResources(this.uC_MaskedTextBox9, "uC_MaskedTextBox9");
            this.uC_MaskedTextBox9.BlockWrongValue = false;
            this.uC_MaskedTextBox9.CantBeBlank = false;
            this.uC_MaskedTextBox9.ConnectionWithField = "PercentageDiscountMax";
            this.uC_MaskedTextBox9.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox9.DefaultValue = "0";
            this.uC_MaskedTextBox9.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox9.Description = "";
            this.uC_MaskedTextBox9.ExcludeWhenSending = false;
            this.uC_MaskedTextBox9.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox9.InDesignMode = false;
            this.uC_MaskedTextBox9.InputMask = "";
            this.uC_MaskedTextBox9.IsMasterDataSource = false;
            this.uC_MaskedTextBox9.IsName = false;
            this.uC_MaskedTextBox9.IsPassword = false;
            this.uC_MaskedTextBox9.Name = "uC_MaskedTextBox9";
            this.uC_MaskedTextBox9.PacketsForDataExchange = "G#01";
            this.uC_MaskedTextBox9.PropertiesObject = null;
            this.uC_MaskedTextBox9.RegexValidator = "";
            this.uC_MaskedTextBox9.TabId = 1;
            this.uC_MaskedTextBox9.TwoCodes1 = false;
            this.uC_MaskedTextBox9.Value = "";
            this.uC_MaskedTextBox9.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox9.X = 172;
            this.uC_MaskedTextBox9.Y = 779;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // uC_TargetDiscount1
            // 
            resources.ApplyResources(this.uC_TargetDiscount1, "uC_TargetDiscount1");
            this.uC_TargetDiscount1.BitSetMask = 0L;
            this.uC_TargetDiscount1.ConnectionWithField = "Target";
            this.uC_TargetDiscount1.Description = "";
            this.uC_TargetDiscount1.ExcludeWhenSending = false;
            this.uC_TargetDiscount1.InDesignMode = false;
            this.uC_TargetDiscount1.InitialState = false;
            this.uC_TargetDiscount1.IsMasterDataSource = false;
            this.uC_TargetDiscount1.Name = "uC_TargetDiscount1";
            this.uC_TargetDiscount1.PacketsForDataExchange = "G#01";
            this.uC_TargetDiscount1.PropertiesObject = null;
            this.uC_TargetDiscount1.X = 172;
            this.uC_TargetDiscount1.Y = 123;
            // 
            // uC_Grid1
            // 
            resources.ApplyResources(this.uC_Grid1, "uC_Grid1");
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableProgramInDeviceIsActive = false;
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = false;
            this.uC_Grid1.ExcludeWhenSending = false;
            this.uC_Grid1.GridDsTableName = "Table_G#01";
            gridTableColumn1.AlwaysVisible = false;
            gridTableColumn1.AsFilter = false;
            gridTableColumn1.ColumnDBName = "Index";
            gridTableColumn1.ColumnNotExistInDB = false;
            gridTableColumn1.ColumnSize = 60;
            gridTableColumn1.ColumnTextName = "Indeks";
            gridTableColumn1.InFilterAsSimpleStringFilter = false;
            gridTableColumn1.InSortCastAsNumeric = false;
            gridTableColumn1.MarkAsPrimaryKey = false;
            gridTableColumn1.TranslateValueToName_ColumnWithName = "";
            gridTableColumn1.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn1.TranslateValueToName_PacketTableName = "";
            gridTableColumn1.Visible = true;
            gridTableColumn1.VisibleAsFilter = false;
            gridTableColumn18.AlwaysVisible = false;
            gridTableColumn18.AsFilter = false;
            gridTableColumn18.ColumnDBName = "Type";
            gridTableColumn18.ColumnNotExistInDB = false;
            gridTableColumn18.ColumnSize = 60;
            gridTableColumn18.ColumnTextName = "Typ";
            gridTableColumn18.InFilterAsSimpleStringFilter = false;
            gridTableColumn18.InSortCastAsNumeric = false;
            gridTableColumn18.MarkAsPrimaryKey = false;
            gridTableColumn18.TranslateValueToName_ColumnWithName = "";
            gridTableColumn18.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn18.TranslateValueToName_PacketTableName = "";
            gridTableColumn18.Visible = true;
            gridTableColumn18.VisibleAsFilter = false;
            gridTableColumn19.AlwaysVisible = false;
            gridTableColumn19.AsFilter = false;
            gridTableColumn19.ColumnDBName = "Value";
            gridTableColumn19.ColumnNotExistInDB = false;
            gridTableColumn19.ColumnSize = 60;
            gridTableColumn19.ColumnTextName = "Wartość";
            gridTableColumn19.InFilterAsSimpleStringFilter = false;
            gridTableColumn19.InSortCastAsNumeric = false;
            gridTableColumn19.MarkAsPrimaryKey = false;
            gridTableColumn19.TranslateValueToName_ColumnWithName = "";
            gridTableColumn19.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn19.TranslateValueToName_PacketTableName = "";
            gridTableColumn19.Visible = true;
            gridTableColumn19.VisibleAsFilter = false;
            gridTableColumn20.AlwaysVisible = false;
            gridTableColumn20.AsFilter = false;
            gridTableColumn20.ColumnDBName = "Name";
            gridTableColumn20.ColumnNotExistInDB = false;
            gridTableColumn20.ColumnSize = 60;
            gridTableColumn20.ColumnTextName = "Nazwa";
            gridTableColumn20.InFilterAsSimpleStringFilter = false;
            gridTableColumn20.InSortCastAsNumeric = false;
            gridTableColumn20.MarkAsPrimaryKey = false;
            gridTableColumn20.TranslateValueToName_ColumnWithName = "";
            gridTableColumn20.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn20.TranslateValueToName_PacketTableName = "";
            gridTableColumn20.Visible = true;
            gridTableColumn20.VisibleAsFilter = false;
            gridTableColumn21.AlwaysVisible = false;
            gridTableColumn21.AsFilter = false;
            gridTableColumn21.ColumnDBName = "Target";
            gridTableColumn21.ColumnNotExistInDB = false;
            gridTableColumn21.ColumnSize = 60;
            gridTableColumn21.ColumnTextName = "Cel";
            gridTableColumn21.InFilterAsSimpleStringFilter = false;
            gridTableColumn21.InSortCastAsNumeric = false;
            gridTableColumn21.MarkAsPrimaryKey = false;
            gridTableColumn21.TranslateValueToName_ColumnWithName = "";
            gridTableColumn21.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn21.TranslateValueToName_PacketTableName = "";
            gridTableColumn21.Visible = true;
            gridTableColumn21.VisibleAsFilter = false;
            gridTableColumn22.AlwaysVisible = false;
            gridTableColumn22.AsFilter = false;
            gridTableColumn22.ColumnDBName = "ValidFrom";
            gridTableColumn22.ColumnNotExistInDB = false;
            gridTableColumn22.ColumnSize = 60;
            gridTableColumn22.ColumnTextName = "Ważne od";
            gridTableColumn22.InFilterAsSimpleStringFilter = false;
            gridTableColumn22.InSortCastAsNumeric = false;
            gridTableColumn22.MarkAsPrimaryKey = false;
            gridTableColumn22.TranslateValueToName_ColumnWithName = "";
            gridTableColumn22.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn22.TranslateValueToName_PacketTableName = "";
            gridTableColumn22.Visible = true;
            gridTableColumn22.VisibleAsFilter = false;
            gridTableColumn23.AlwaysVisible = false;
            gridTableColumn23.AsFilter = false;
            gridTableColumn23.ColumnDBName = "ValidTo";
            gridTableColumn23.ColumnNotExistInDB = false;
            gridTableColumn23.ColumnSize = 60;
            gridTableColumn23.ColumnTextName = "Ważne do";
            gridTableColumn23.InFilterAsSimpleStringFilter = false;
            gridTableColumn23.InSortCastAsNumeric = false;
            gridTableColumn23.MarkAsPrimaryKey = false;
            gridTableColumn23.TranslateValueToName_ColumnWithName = "";
            gridTableColumn23.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn23.TranslateValueToName_PacketTableName = "";
            gridTableColumn23.Visible = true;
            gridTableColumn23.VisibleAsFilter = false;
            gridTableColumn24.AlwaysVisible = false;
            gridTableColumn24.AsFilter = false;
            gridTableColumn24.ColumnDBName = "BaseQuantity";
            gridTableColumn24.ColumnNotExistInDB = false;
            gridTableColumn24.ColumnSize = 60;
            gridTableColumn24.ColumnTextName = "Bazowa ilość";
            gridTableColumn24.InFilterAsSimpleStringFilter = false;
            gridTableColumn24.InSortCastAsNumeric = false;
            gridTableColumn24.MarkAsPrimaryKey = false;
            gridTableColumn24.TranslateValueToName_ColumnWithName = "";
            gridTableColumn24.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn24.TranslateValueToName_PacketTableName = "";
            gridTableColumn24.Visible = true;
            gridTableColumn24.VisibleAsFilter = false;
            gridTableColumn25.AlwaysVisible = false;
            gridTableColumn25.AsFilter = false;
            gridTableColumn25.ColumnDBName = "GratisQuantity";
            gridTableColumn25.ColumnNotExistInDB = false;
            gridTableColumn25.ColumnSize = 60;
            gridTableColumn25.ColumnTextName = "Gratisowa Ilość";
            gridTableColumn25.InFilterAsSimpleStringFilter = false;
            gridTableColumn25.InSortCastAsNumeric = false;
            gridTableColumn25.MarkAsPrimaryKey = false;
            gridTableColumn25.TranslateValueToName_ColumnWithName = "";
            gridTableColumn25.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn25.TranslateValueToName_PacketTableName = "";
            gridTableColumn25.Visible = true;
            gridTableColumn25.VisibleAsFilter = false;
            gridTableColumn26.AlwaysVisible = false;
            gridTableColumn26.AsFilter = false;
            gridTableColumn26.ColumnDBName = "AmountThreshold";
            gridTableColumn26.ColumnNotExistInDB = false;
            gridTableColumn26.ColumnSize = 60;
            gridTableColumn26.ColumnTextName = "Próg kwotowy";
            gridTableColumn26.InFilterAsSimpleStringFilter = false;
            gridTableColumn26.InSortCastAsNumeric = false;
            gridTableColumn26.MarkAsPrimaryKey = false;
            gridTableColumn26.TranslateValueToName_ColumnWithName = "";
            gridTableColumn26.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn26.TranslateValueToName_PacketTableName = "";
            gridTableColumn26.Visible = true;
            gridTableColumn26.VisibleAsFilter = false;
            gridTableColumn27.AlwaysVisible = false;
            gridTableColumn27.AsFilter = false;
            gridTableColumn27.ColumnDBName = "PercentageDiscount";
            gridTableColumn27.ColumnNotExistInDB = false;
            gridTableColumn27.ColumnSize = 60;
            gridTableColumn27.ColumnTextName = "Rabat procentowy";
            gridTableColumn27.InFilterAsSimpleStringFilter = false;
            gridTableColumn27.InSortCastAsNumeric = false;
            gridTableColumn27.MarkAsPrimaryKey = false;
            gridTableColumn27.TranslateValueToName_ColumnWithName = "";
            gridTableColumn27.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn27.TranslateValueToName_PacketTableName = "";
            gridTableColumn27.Visible = true;
            gridTableColumn27.VisibleAsFilter = false;
            gridTableColumn28.AlwaysVisible = false;
            gridTableColumn28.AsFilter = false;
            gridTableColumn28.ColumnDBName = "PercentageDiscountMax";
            gridTableColumn28.ColumnNotExistInDB = false;
            gridTableColumn28.ColumnSize = 60;
            gridTableColumn28.ColumnTextName = "RabatProcentowyMax";
            gridTableColumn28.InFilterAsSimpleStringFilter = false;
            gridTableColumn28.InSortCastAsNumeric = false;
            gridTableColumn28.MarkAsPrimaryKey = false;
            gridTableColumn28.TranslateValueToName_ColumnWithName = "";
            gridTableColumn28.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn28.TranslateValueToName_PacketTableName = "";
            gridTableColumn28.Visible = true;
            gridTableColumn28.VisibleAsFilter = false;
            gridTableColumn29.AlwaysVisible = false;
            gridTableColumn29.AsFilter = false;
            gridTableColumn29.ColumnDBName = "AmountThreshold1";
            gridTableColumn29.ColumnNotExistInDB = false;
            gridTableColumn29.ColumnSize = 60;
            gridTableColumn29.ColumnTextName = "Próg kwotowy 1";
            gridTableColumn29.InFilterAsSimpleStringFilter = false;
            gridTableColumn29.InSortCastAsNumeric = false;
            gridTableColumn29.MarkAsPrimaryKey = false;
            gridTableColumn29.TranslateValueToName_ColumnWithName = "";
            gridTableColumn29.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn29.TranslateValueToName_PacketTableName = "";
            gridTableColumn29.Visible = true;
            gridTableColumn29.VisibleAsFilter = false;
            gridTableColumn30.AlwaysVisible = false;
            gridTableColumn30.AsFilter = false;
            gridTableColumn30.ColumnDBName = "AmountThreshold2";
            gridTableColumn30.ColumnNotExistInDB = false;
            gridTableColumn30.ColumnSize = 60;
            gridTableColumn30.ColumnTextName = "Próg kwotowy 2";
            gridTableColumn30.InFilterAsSimpleStringFilter = false;
            gridTableColumn30.InSortCastAsNumeric = false;
            gridTableColumn30.MarkAsPrimaryKey = false;
            gridTableColumn30.TranslateValueToName_ColumnWithName = "";
            gridTableColumn30.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn30.TranslateValueToName_PacketTableName = "";
            gridTableColumn30.Visible = true;
            gridTableColumn30.VisibleAsFilter = false;
            gridTableColumn31.AlwaysVisible = false;
            gridTableColumn31.AsFilter = false;
            gridTableColumn31.ColumnDBName = "AmountThreshold3";
            gridTableColumn31.ColumnNotExistInDB = false;
            gridTableColumn31.ColumnSize = 60;
            gridTableColumn31.ColumnTextName = "Próg kwotowy 3";
            gridTableColumn31.InFilterAsSimpleStringFilter = false;
            gridTableColumn31.InSortCastAsNumeric = false;
            gridTableColumn31.MarkAsPrimaryKey = false;
            gridTableColumn31.TranslateValueToName_ColumnWithName = "";
            gridTableColumn31.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn31.TranslateValueToName_PacketTableName = "";
            gridTableColumn31.Visible = true;
            gridTableColumn31.VisibleAsFilter = false;
            gridTableColumn32.AlwaysVisible = false;
            gridTableColumn32.AsFilter = false;
            gridTableColumn32.ColumnDBName = "AmountThreshold4";
            gridTableColumn32.ColumnNotExistInDB = false;
            gridTableColumn32.ColumnSize = 60;
            gridTableColumn32.ColumnTextName = "Próg kwotowy 4";
            gridTableColumn32.InFilterAsSimpleStringFilter = false;
            gridTableColumn32.InSortCastAsNumeric = false;
            gridTableColumn32.MarkAsPrimaryKey = false;
            gridTableColumn32.TranslateValueToName_ColumnWithName = "";
            gridTableColumn32.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn32.TranslateValueToName_PacketTableName = "";
            gridTableColumn32.Visible = true;
            gridTableColumn32.VisibleAsFilter = false;
            gridTableColumn33.AlwaysVisible = false;
            gridTableColumn33.AsFilter = false;
            gridTableColumn33.ColumnDBName = "AmountThreshold5";
            gridTableColumn33.ColumnNotExistInDB = false;
            gridTableColumn33.ColumnSize = 60;
            gridTableColumn33.ColumnTextName = "Próg kwotowy 5";
            gridTableColumn33.InFilterAsSimpleStringFilter = false;
            gridTableColumn33.InSortCastAsNumeric = false;
            gridTableColumn33.MarkAsPrimaryKey = false;
            gridTableColumn33.TranslateValueToName_ColumnWithName = "";
            gridTableColumn33.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn33.TranslateValueToName_PacketTableName = "";
            gridTableColumn33.Visible = true;
            gridTableColumn33.VisibleAsFilter = false;
            gridTableColumn34.AlwaysVisible = false;
            gridTableColumn34.AsFilter = false;
            gridTableColumn34.ColumnDBName = "AmountThreshold6";
            gridTableColumn34.ColumnNotExistInDB = false;
            gridTableColumn34.ColumnSize = 60;
            gridTableColumn34.ColumnTextName = "Próg kwotowy 6";
            gridTableColumn34.InFilterAsSimpleStringFilter = false;
            gridTableColumn34.InSortCastAsNumeric = false;
            gridTableColumn34.MarkAsPrimaryKey = false;
            gridTableColumn34.TranslateValueToName_ColumnWithName = "";
            gridTableColumn34.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn34.TranslateValueToName_PacketTableName = "";
            gridTableColumn34.Visible = true;
            gridTableColumn34.VisibleAsFilter = false;
            gridTableColumn35.AlwaysVisible = false;
            gridTableColumn35.AsFilter = false;
            gridTableColumn35.ColumnDBName = "AmountThreshold7";
            gridTableColumn35.ColumnNotExistInDB = false;
            gridTableColumn35.ColumnSize = 60;
            gridTableColumn35.ColumnTextName = "Próg kwotowy 7";
            gridTableColumn35.InFilterAsSimpleStringFilter = false;
            gridTableColumn35.InSortCastAsNumeric = false;
            gridTableColumn35.MarkAsPrimaryKey = false;
            gridTableColumn35.TranslateValueToName_ColumnWithName = "";
            gridTableColumn35.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn35.TranslateValueToName_PacketTableName = "";
            gridTableColumn35.Visible = true;
            gridTableColumn35.VisibleAsFilter = false;
            gridTableColumn36.AlwaysVisible = false;
            gridTableColumn36.AsFilter = false;
            gridTableColumn36.ColumnDBName = "AmountThreshold8";
            gridTableColumn36.ColumnNotExistInDB = false;
            gridTableColumn36.ColumnSize = 60;
            gridTableColumn36.ColumnTextName = "Próg kwotowy 8";
            gridTableColumn36.InFilterAsSimpleStringFilter = false;
            gridTableColumn36.InSortCastAsNumeric = false;
            gridTableColumn36.MarkAsPrimaryKey = false;
            gridTableColumn36.TranslateValueToName_ColumnWithName = "";
            gridTableColumn36.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn36.TranslateValueToName_PacketTableName = "";
            gridTableColumn36.Visible = true;
            gridTableColumn36.VisibleAsFilter = false;
            gridTableColumn37.AlwaysVisible = false;
            gridTableColumn37.AsFilter = false;
            gridTableColumn37.ColumnDBName = "PercentageDiscount1";
            gridTableColumn37.ColumnNotExistInDB = false;
            gridTableColumn37.ColumnSize = 60;
            gridTableColumn37.ColumnTextName = "Rabat procentowy 1";
            gridTableColumn37.InFilterAsSimpleStringFilter = false;
            gridTableColumn37.InSortCastAsNumeric = false;
            gridTableColumn37.MarkAsPrimaryKey = false;
            gridTableColumn37.TranslateValueToName_ColumnWithName = "";
            gridTableColumn37.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn37.TranslateValueToName_PacketTableName = "";
            gridTableColumn37.Visible = true;
            gridTableColumn37.VisibleAsFilter = false;
            gridTableColumn38.AlwaysVisible = false;
            gridTableColumn38.AsFilter = false;
            gridTableColumn38.ColumnDBName = "PercentageDiscount2";
            gridTableColumn38.ColumnNotExistInDB = false;
            gridTableColumn38.ColumnSize = 60;
            gridTableColumn38.ColumnTextName = "Rabat procentowy 2";
            gridTableColumn38.InFilterAsSimpleStringFilter = false;
            gridTableColumn38.InSortCastAsNumeric = false;
            gridTableColumn38.MarkAsPrimaryKey = false;
            gridTableColumn38.TranslateValueToName_ColumnWithName = "";
            gridTableColumn38.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn38.TranslateValueToName_PacketTableName = "";
            gridTableColumn38.Visible = true;
            gridTableColumn38.VisibleAsFilter = false;
            gridTableColumn39.AlwaysVisible = false;
            gridTableColumn39.AsFilter = false;
            gridTableColumn39.ColumnDBName = "PercentageDiscount3";
            gridTableColumn39.ColumnNotExistInDB = false;
            gridTableColumn39.ColumnSize = 60;
            gridTableColumn39.ColumnTextName = "Rabat procentowy 3";
            gridTableColumn39.InFilterAsSimpleStringFilter = false;
            gridTableColumn39.InSortCastAsNumeric = false;
            gridTableColumn39.MarkAsPrimaryKey = false;
            gridTableColumn39.TranslateValueToName_ColumnWithName = "";
            gridTableColumn39.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn39.TranslateValueToName_PacketTableName = "";
            gridTableColumn39.Visible = true;
            gridTableColumn39.VisibleAsFilter = false;
            gridTableColumn40.AlwaysVisible = false;
            gridTableColumn40.AsFilter = false;
            gridTableColumn40.ColumnDBName = "PercentageDiscount4";
            gridTableColumn40.ColumnNotExistInDB = false;
            gridTableColumn40.ColumnSize = 60;
            gridTableColumn40.ColumnTextName = "Rabat procentowy 4";
            gridTableColumn40.InFilterAsSimpleStringFilter = false;
            gridTableColumn40.InSortCastAsNumeric = false;
            gridTableColumn40.MarkAsPrimaryKey = false;
            gridTableColumn40.TranslateValueToName_ColumnWithName = "";
            gridTableColumn40.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn40.TranslateValueToName_PacketTableName = "";
            gridTableColumn40.Visible = true;
            gridTableColumn40.VisibleAsFilter = false;
            gridTableColumn41.AlwaysVisible = false;
            gridTableColumn41.AsFilter = false;
            gridTableColumn41.ColumnDBName = "PercentageDiscount5";
            gridTableColumn41.ColumnNotExistInDB = false;
            gridTableColumn41.ColumnSize = 60;
            gridTableColumn41.ColumnTextName = "Rabat procentowy 5";
            gridTableColumn41.InFilterAsSimpleStringFilter = false;
            gridTableColumn41.InSortCastAsNumeric = false;
            gridTableColumn41.MarkAsPrimaryKey = false;
            gridTableColumn41.TranslateValueToName_ColumnWithName = "";
            gridTableColumn41.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn41.TranslateValueToName_PacketTableName = "";
            gridTableColumn41.Visible = true;
            gridTableColumn41.VisibleAsFilter = false;
            gridTableColumn42.AlwaysVisible = false;
            gridTableColumn42.AsFilter = false;
            gridTableColumn42.ColumnDBName = "PercentageDiscount6";
            gridTableColumn42.ColumnNotExistInDB = false;
            gridTableColumn42.ColumnSize = 60;
            gridTableColumn42.ColumnTextName = "Rabat procentowy 6";
            gridTableColumn42.InFilterAsSimpleStringFilter = false;
            gridTableColumn42.InSortCastAsNumeric = false;
            gridTableColumn42.MarkAsPrimaryKey = false;
            gridTableColumn42.TranslateValueToName_ColumnWithName = "";
            gridTableColumn42.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn42.TranslateValueToName_PacketTableName = "";
            gridTableColumn42.Visible = true;
            gridTableColumn42.VisibleAsFilter = false;
            gridTableColumn43.AlwaysVisible = false;
            gridTableColumn43.AsFilter = false;
            gridTableColumn43.ColumnDBName = "PercentageDiscount7";
            gridTableColumn43.ColumnNotExistInDB = false;
            gridTableColumn43.ColumnSize = 60;
            gridTableColumn43.ColumnTextName = "Rabat procentowy 7";
            gridTableColumn43.InFilterAsSimpleStringFilter = false;
            gridTableColumn43.InSortCastAsNumeric = false;
            gridTableColumn43.MarkAsPrimaryKey = false;
            gridTableColumn43.TranslateValueToName_ColumnWithName = "";
            gridTableColumn43.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn43.TranslateValueToName_PacketTableName = "";
            gridTableColumn43.Visible = true;
            gridTableColumn43.VisibleAsFilter = false;
            gridTableColumn44.AlwaysVisible = false;
            gridTableColumn44.AsFilter = false;
            gridTableColumn44.ColumnDBName = "PercentageDiscount8";
            gridTableColumn44.ColumnNotExistInDB = false;
            gridTableColumn44.ColumnSize = 60;
            gridTableColumn44.ColumnTextName = "Rabat procentowy 8";
            gridTableColumn44.InFilterAsSimpleStringFilter = false;
            gridTableColumn44.InSortCastAsNumeric = false;
            gridTableColumn44.MarkAsPrimaryKey = false;
            gridTableColumn44.TranslateValueToName_ColumnWithName = "";
            gridTableColumn44.TranslateValueToName_ColumnWithValue = "";
            gridTableColumn44.TranslateValueToName_PacketTableName = "";
            gridTableColumn44.Visible = true;
            gridTableColumn44.VisibleAsFilter = false;
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[] {
        gridTableColumn1,
        gridTableColumn18,
        gridTableColumn19,
        gridTableColumn20,
        gridTableColumn21,
        gridTableColumn22,
        gridTableColumn23,
        gridTableColumn24,
        gridTableColumn25,
        gridTableColumn26,
        gridTableColumn27,
        gridTableColumn28,
        gridTableColumn29,
        gridTableColumn30,
        gridTableColumn31,
        gridTableColumn32,
        gridTableColumn33,
        gridTableColumn34,
        gridTableColumn35,
        gridTableColumn36,
        gridTableColumn37,
        gridTableColumn38,
        gridTableColumn39,
        gridTableColumn40,
        gridTableColumn41,
        gridTableColumn42,
        gridTableColumn43,
        gridTableColumn44};
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = true;
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = "G#01";
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.X = -10;
            this.uC_Grid1.Y = 12;
            // 
            // UC_ExternDiscount
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uC_Grid1);
            this.Name = "UC_ExternDiscount";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
