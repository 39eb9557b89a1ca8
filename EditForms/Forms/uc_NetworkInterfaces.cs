/*
 * Designer-built edit panel for network interface records. It shows a grid with seven columns
 * (Name, Mac, Ip, Maska, Gateway, Wireless, Active) and, beside it, a two-column layout that pairs
 * seven labels with inputs. Each input is bound by ConnectionWithField to one of those same field
 * names. Label texts and control placement come from the resource file.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EditForms.Forms
{
    public class UC_NetworkInterfaces : UC_BaseEditForm
    {
        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Bound to Name and placed in row 0, above boxes 2–5, which hold Mac, Ip, Maska and
        /// Gateway in rows 1–4.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        /// <summary>
        /// Wireless combo: a fixed list mapping Nie to 0 and Tak to 1.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        /// <summary>
        /// Active combo, same fixed 0/1 list, in row 6.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_NetworkInterfaces()
        {
            // Builds every child control and binds it to its field; do this before using any
            // control.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs for both values of disposing, after this control's own container.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_NetworkInterfaces));
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition11 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition12 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition13 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition14 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition15 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition16 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition17 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uC_Grid1
            // 
            resources.ApplyResources(this.uC_Grid1, "uC_Grid1");
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableProgramInDeviceIsActive = false;
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = false;
            this.uC_Grid1.ExcludeWhenSending = false;
            this.uC_Grid1.GridDsTableName = "A#80";
            tableColumnDefinition11.AlwaysVisible = false;
            tableColumnDefinition11.AsFilter = false;
            tableColumnDefinition11.ColumnDBName = "Name";
            tableColumnDefinition11.ColumnNotExistInDB = false;
            tableColumnDefinition11.ColumnSize = 100;
            tableColumnDefinition11.ColumnTextName = "Nazwa";
            tableColumnDefinition11.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition11.InSortCastAsNumeric = false;
            tableColumnDefinition11.MarkAsPrimaryKey = false;
            tableColumnDefinition11.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition11.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition11.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition11.Visible = true;
            tableColumnDefinition11.VisibleAsFilter = false;
            tableColumnDefinition12.AlwaysVisible = false;
            tableColumnDefinition12.AsFilter = false;
            tableColumnDefinition12.ColumnDBName = "Mac";
            tableColumnDefinition12.ColumnNotExistInDB = false;
            tableColumnDefinition12.ColumnSize = 150;
            tableColumnDefinition12.ColumnTextName = "Adres MAC";
            tableColumnDefinition12.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition12.InSortCastAsNumeric = false;
            tableColumnDefinition12.MarkAsPrimaryKey = false;
            tableColumnDefinition12.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition12.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition12.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition12.Visible = true;
            tableColumnDefinition12.VisibleAsFilter = false;
            tableColumnDefinition13.AlwaysVisible = false;
            tableColumnDefinition13.AsFilter = false;
            tableColumnDefinition13.ColumnDBName = "Ip";
            tableColumnDefinition13.ColumnNotExistInDB = false;
            tableColumnDefinition13.ColumnSize = 120;
            tableColumnDefinition13.ColumnTextName = "Adres IP";
            tableColumnDefinition13.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition13.InSortCastAsNumeric = false;
            tableColumnDefinition13.MarkAsPrimaryKey = false;
            tableColumnDefinition13.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition13.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition13.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition13.Visible = true;
            tableColumnDefinition13.VisibleAsFilter = false;
            tableColumnDefinition14.AlwaysVisible = false;
            tableColumnDefinition14.AsFilter = false;
            tableColumnDefinition14.ColumnDBName = "Maska";
            tableColumnDefinition14.ColumnNotExistInDB = false;
            tableColumnDefinition14.ColumnSize = 120;
            tableColumnDefinition14.ColumnTextName = "Maska";
            tableColumnDefinition14.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition14.InSortCastAsNumeric = false;
            tableColumnDefinition14.MarkAsPrimaryKey = false;
            tableColumnDefinition14.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition14.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition14.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition14.Visible = true;
            tableColumnDefinition14.VisibleAsFilter = false;
            tableColumnDefinition15.AlwaysVisible = false;
            tableColumnDefinition15.AsFilter = false;
            tableColumnDefinition15.ColumnDBName = "Gateway";
            tableColumnDefinition15.ColumnNotExistInDB = false;
            tableColumnDefinition15.ColumnSize = 120;
            tableColumnDefinition15.ColumnTextName = "Brama";
            tableColumnDefinition15.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition15.InSortCastAsNumeric = false;
            tableColumnDefinition15.MarkAsPrimaryKey = false;
            tableColumnDefinition15.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition15.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition15.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition15.Visible = true;
            tableColumnDefinition15.VisibleAsFilter = false;
            tableColumnDefinition16.AlwaysVisible = false;
            tableColumnDefinition16.AsFilter = false;
            tableColumnDefinition16.ColumnDBName = "Wireless";
            tableColumnDefinition16.ColumnNotExistInDB = false;
            tableColumnDefinition16.ColumnSize = 100;
            tableColumnDefinition16.ColumnTextName = "Bezprzewodowy";
            tableColumnDefinition16.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition16.InSortCastAsNumeric = false;
            tableColumnDefinition16.MarkAsPrimaryKey = false;
            tableColumnDefinition16.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition16.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition16.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition16.Visible = true;
            tableColumnDefinition16.VisibleAsFilter = false;
            tableColumnDefinition17.AlwaysVisible = false;
            tableColumnDefinition17.AsFilter = false;
            tableColumnDefinition17.ColumnDBName = "Active";
            tableColumnDefinition17.ColumnNotExistInDB = false;
            tableColumnDefinition17.ColumnSize = 100;
            tableColumnDefinition17.ColumnTextName = "Aktywny";
            tableColumnDefinition17.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition17.InSortCastAsNumeric = false;
            tableColumnDefinition17.MarkAsPrimaryKey = false;
            tableColumnDefinition17.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition17.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition17.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition17.Visible = true;
            tableColumnDefinition17.VisibleAsFilter = false;
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[] {
        tableColumnDefinition11,
        tableColumnDefinition12,
        tableColumnDefinition13,
        tableColumnDefinition14,
        tableColumnDefinition15,
        tableColumnDefinition16,
        tableColumnDefinition17};
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = false;
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = null;
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.X = 24;
            this.uC_Grid1.Y = 22;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uC_MaskedTextBox5
            // 
            resources.ApplyResources(this.uC_MaskedTextBox5, "uC_MaskedTextBox5");
            this.uC_MaskedTextBox5.BlockWrongValue = false;
            this.uC_MaskedTextBox5.CantBeBlank = true;
            this.uC_MaskedTextBox5.ConnectionWithField = "Gateway";
            this.uC_MaskedTextBox5.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox5.DefaultValue = null;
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
            this.uC_MaskedTextBox5.PacketsForDataExchange = null;
            this.uC_MaskedTextBox5.PropertiesObject = null;
            this.uC_MaskedTextBox5.RegexValidator = "";
            this.uC_MaskedTextBox5.TabId = 1;
            this.uC_MaskedTextBox5.TwoCodes1 = false;
            this.uC_MaskedTextBox5.Value = "";
            this.uC_MaskedTextBox5.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox5.X = 165;
            this.uC_MaskedTextBox5.Y = 163;
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Maska";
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
            this.uC_MaskedTextBox4.PacketsForDataExchange = null;
            this.uC_MaskedTextBox4.PropertiesObject = null;
            this.uC_MaskedTextBox4.RegexValidator = "";
            this.uC_MaskedTextBox4.TabId = 1;
            this.uC_MaskedTextBox4.TwoCodes1 = false;
            this.uC_MaskedTextBox4.Value = "";
            this.uC_MaskedTextBox4.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox4.X = 165;
            this.uC_MaskedTextBox4.Y = 123;
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Ip";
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
            this.uC_MaskedTextBox3.PacketsForDataExchange = null;
            this.uC_MaskedTextBox3.PropertiesObject = null;
            this.uC_MaskedTextBox3.RegexValidator = "";
            this.uC_MaskedTextBox3.TabId = 1;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 165;
            this.uC_MaskedTextBox3.Y = 83;
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Mac";
            this.uC_MaskedTextBox2.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox2.DefaultValue = null;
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
            this.uC_MaskedTextBox2.PacketsForDataExchange = null;
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "";
            this.uC_MaskedTextBox2.TabId = 1;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 165;
            this.uC_MaskedTextBox2.Y = 43;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "Name";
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
            this.uC_MaskedTextBox1.PacketsForDataExchange = null;
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "";
            this.uC_MaskedTextBox1.TabId = 1;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 165;
            this.uC_MaskedTextBox1.Y = 3;
            // 
            // uC_DbComboBox1
            // 
            this.uC_DbComboBox1.AllowedUserInputChars = "0|1";
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.CantBeBlank = false;
            this.uC_DbComboBox1.ConnectionWithField = "Wireless";
            this.uC_DbComboBox1.CustomItemsNames = "Nie;Tak";
            this.uC_DbComboBox1.CustomItemsValues = "0;1";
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
            this.uC_DbComboBox1.PacketsForDataExchange = null;
            this.uC_DbComboBox1.PropertiesObject = null;
            this.uC_DbComboBox1.SourceTableName = "";
            this.uC_DbComboBox1.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox1.TabId = 1;
            this.uC_DbComboBox1.ToolTipMsg1 = null;
            this.uC_DbComboBox1.Translate_ColumnWithName = "";
            this.uC_DbComboBox1.Translate_ColumnWithValue = "";
            this.uC_DbComboBox1.Translate_PacketTableName = "";
            this.uC_DbComboBox1.ValueInColumn = "";
            this.uC_DbComboBox1.X = 165;
            this.uC_DbComboBox1.Y = 203;
            // 
            // uC_DbComboBox2
            // 
            this.uC_DbComboBox2.AllowedUserInputChars = "0|1";
            resources.ApplyResources(this.uC_DbComboBox2, "uC_DbComboBox2");
            this.uC_DbComboBox2.CantBeBlank = false;
            this.uC_DbComboBox2.ConnectionWithField = "Active";
            this.uC_DbComboBox2.CustomItemsNames = "Nie;Tak";
            this.uC_DbComboBox2.CustomItemsValues = "0;1";
            this.uC_DbComboBox2.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox2.DefaultValue = null;
            this.uC_DbComboBox2.Description = "";
            this.uC_DbComboBox2.DummyCombobox = false;
            this.uC_DbComboBox2.EmptyValue_0 = false;
            this.uC_DbComboBox2.ExcludeWhenSending = false;
            this.uC_DbComboBox2.InDesignMode = false;
            this.uC_DbComboBox2.IsMasterDataSource = false;
            this.uC_DbComboBox2.Name = "uC_DbComboBox2";
            this.uC_DbComboBox2.NameInColumn = "";
            this.uC_DbComboBox2.NoEmptyValue1 = false;
            this.uC_DbComboBox2.PacketsForDataExchange = null;
            this.uC_DbComboBox2.PropertiesObject = null;
            this.uC_DbComboBox2.SourceTableName = "";
            this.uC_DbComboBox2.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox2.TabId = 1;
            this.uC_DbComboBox2.ToolTipMsg1 = null;
            this.uC_DbComboBox2.Translate_ColumnWithName = "";
            this.uC_DbComboBox2.Translate_ColumnWithValue = "";
            this.uC_DbComboBox2.Translate_PacketTableName = "";
            this.uC_DbComboBox2.ValueInColumn = "";
            this.uC_DbComboBox2.X = 165;
            this.uC_DbComboBox2.Y = 243;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uC_Grid1);
            this.Name = "UC_NetworkInterfaces";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }

}
