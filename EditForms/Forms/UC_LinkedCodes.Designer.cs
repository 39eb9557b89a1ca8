namespace EditForms.Forms {
    partial class UC_LinkedCodes {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_LinkedCodes));
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition1 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition2 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition3 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition4 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition5 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = false;
            this.uC_MaskedTextBox2.ConnectionWithField = "LinkedEAN";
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
            this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
            this.uC_MaskedTextBox2.PacketsForDataExchange = null;
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "^[0-9]{1,18}$";
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 97;
            this.uC_MaskedTextBox2.Y = 40;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "EAN";
            this.uC_MaskedTextBox1.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox1.DefaultValue = "1";
            this.uC_MaskedTextBox1.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox1.Description = "";
            this.uC_MaskedTextBox1.ExcludeWhenSending = false;
            this.uC_MaskedTextBox1.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox1.InDesignMode = false;
            this.uC_MaskedTextBox1.InputMask = "";
            this.uC_MaskedTextBox1.IsMasterDataSource = false;
            this.uC_MaskedTextBox1.IsName = false;
            this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
            this.uC_MaskedTextBox1.PacketsForDataExchange = null;
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "^[0-9]{1,18}$";
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 97;
            this.uC_MaskedTextBox1.Y = 3;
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
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = false;
            this.uC_MaskedTextBox3.ConnectionWithField = "DefaultPrice";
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
            this.uC_MaskedTextBox3.Name = "uC_MaskedTextBox3";
            this.uC_MaskedTextBox3.PacketsForDataExchange = null;
            this.uC_MaskedTextBox3.PropertiesObject = null;
            this.uC_MaskedTextBox3.RegexValidator = "^[0-9]{1,7}(\\.|,)?[0-9]{0,2}$";
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 97;
            this.uC_MaskedTextBox3.Y = 78;
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = false;
            this.uC_MaskedTextBox4.ConnectionWithField = "QuantityMultiplier";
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
            this.uC_MaskedTextBox4.Name = "uC_MaskedTextBox4";
            this.uC_MaskedTextBox4.PacketsForDataExchange = null;
            this.uC_MaskedTextBox4.PropertiesObject = null;
            this.uC_MaskedTextBox4.RegexValidator = "[0-9]*";
            this.uC_MaskedTextBox4.TwoCodes1 = false;
            this.uC_MaskedTextBox4.Value = "";
            this.uC_MaskedTextBox4.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox4.X = 97;
            this.uC_MaskedTextBox4.Y = 116;
            // 
            // uC_DbComboBox1
            // 
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "LinkedType";
            this.uC_DbComboBox1.CustomItemsNames = "1 Kod dowiązany;2 Towar dowiązany";
            this.uC_DbComboBox1.CustomItemsValues = "0;1;";
            this.uC_DbComboBox1.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox1.DefaultValue = "0";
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
            this.uC_DbComboBox1.ToolTipMsg1 = null;
            this.uC_DbComboBox1.Translate_ColumnWithName = "";
            this.uC_DbComboBox1.Translate_ColumnWithValue = "";
            this.uC_DbComboBox1.Translate_PacketTableName = "";
            this.uC_DbComboBox1.ValueInColumn = "";
            this.uC_DbComboBox1.X = 97;
            this.uC_DbComboBox1.Y = 154;
            // 
            // uC_Grid1
            // 
            resources.ApplyResources(this.uC_Grid1, "uC_Grid1");
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableProgramInDeviceIsActive = false;
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = true;
            this.uC_Grid1.ExcludeWhenSending = false;
            this.uC_Grid1.GridDsTableName = "h#01";
            tableColumnDefinition1.AlwaysVisible = true;
            tableColumnDefinition1.AsFilter = true;
            tableColumnDefinition1.ColumnDBName = "EAN";
            tableColumnDefinition1.ColumnNotExistInDB = false;
            tableColumnDefinition1.ColumnSize = 100;
            tableColumnDefinition1.ColumnTextName = "Kod podstawowy";
            tableColumnDefinition1.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition1.InSortCastAsNumeric = false;
            tableColumnDefinition1.MarkAsPrimaryKey = true;
            tableColumnDefinition1.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition1.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition1.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition1.Visible = true;
            tableColumnDefinition1.VisibleAsFilter = false;
            tableColumnDefinition2.AlwaysVisible = true;
            tableColumnDefinition2.AsFilter = true;
            tableColumnDefinition2.ColumnDBName = "LinkedEAN";
            tableColumnDefinition2.ColumnNotExistInDB = false;
            tableColumnDefinition2.ColumnSize = 100;
            tableColumnDefinition2.ColumnTextName = "Kod dowiązany";
            tableColumnDefinition2.InFilterAsSimpleStringFilter = true;
            tableColumnDefinition2.InSortCastAsNumeric = false;
            tableColumnDefinition2.MarkAsPrimaryKey = false;
            tableColumnDefinition2.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition2.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition2.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition2.Visible = true;
            tableColumnDefinition2.VisibleAsFilter = false;
            tableColumnDefinition3.AlwaysVisible = true;
            tableColumnDefinition3.AsFilter = false;
            tableColumnDefinition3.ColumnDBName = "DefaultPrice";
            tableColumnDefinition3.ColumnNotExistInDB = false;
            tableColumnDefinition3.ColumnSize = 60;
            tableColumnDefinition3.ColumnTextName = "Cena domyślna";
            tableColumnDefinition3.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition3.InSortCastAsNumeric = false;
            tableColumnDefinition3.MarkAsPrimaryKey = false;
            tableColumnDefinition3.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition3.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition3.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition3.Visible = true;
            tableColumnDefinition3.VisibleAsFilter = false;
            tableColumnDefinition4.AlwaysVisible = true;
            tableColumnDefinition4.AsFilter = false;
            tableColumnDefinition4.ColumnDBName = "QuantityMultiplier";
            tableColumnDefinition4.ColumnNotExistInDB = false;
            tableColumnDefinition4.ColumnSize = 60;
            tableColumnDefinition4.ColumnTextName = "Krotność ilości";
            tableColumnDefinition4.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition4.InSortCastAsNumeric = false;
            tableColumnDefinition4.MarkAsPrimaryKey = false;
            tableColumnDefinition4.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition4.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition4.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition4.Visible = true;
            tableColumnDefinition4.VisibleAsFilter = false;
            tableColumnDefinition5.AlwaysVisible = true;
            tableColumnDefinition5.AsFilter = false;
            tableColumnDefinition5.ColumnDBName = "LinkedType";
            tableColumnDefinition5.ColumnNotExistInDB = false;
            tableColumnDefinition5.ColumnSize = 60;
            tableColumnDefinition5.ColumnTextName = "Typ powiązania";
            tableColumnDefinition5.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition5.InSortCastAsNumeric = false;
            tableColumnDefinition5.MarkAsPrimaryKey = false;
            tableColumnDefinition5.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition5.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition5.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition5.Visible = true;
            tableColumnDefinition5.VisibleAsFilter = false;
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[] {
        tableColumnDefinition1,
        tableColumnDefinition2,
        tableColumnDefinition3,
        tableColumnDefinition4,
        tableColumnDefinition5};
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = true;
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = null;
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.X = 3;
            this.uC_Grid1.Y = 3;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox1.Name = "textBox1";
            // 
            // UC_LinkedCodes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uC_Grid1);
            this.Name = "UC_LinkedCodes";
            this.ProgramInDevice = true;
            this.ReadFromDevice = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private ServiceApp.Properties.Settings AppSettings = ServiceApp.Properties.Settings.Default;
    }
}
