namespace EditForms.Forms {
    partial class UC_PLU_List {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PLU_List));
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition1 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition2 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            this.uC_MaskedTextBox1.PacketsForDataExchange = null;
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "^[0-9]+$";
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 49;
            this.uC_MaskedTextBox1.Y = 3;
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = false;
            this.uC_MaskedTextBox2.ConnectionWithField = "Name";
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
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 49;
            this.uC_MaskedTextBox2.Y = 40;
            // 
            // uC_Grid1
            // 
            resources.ApplyResources(this.uC_Grid1, "uC_Grid1");
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableProgramInDeviceIsActive = false;
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = true;
            this.uC_Grid1.ExcludeWhenSending = false;
            this.uC_Grid1.GridDsTableName = "H#00";
            tableColumnDefinition1.AlwaysVisible = false;
            tableColumnDefinition1.AsFilter = true;
            tableColumnDefinition1.ColumnDBName = "Index";
            tableColumnDefinition1.ColumnNotExistInDB = false;
            tableColumnDefinition1.ColumnSize = 50;
            tableColumnDefinition1.ColumnTextName = "Lp";
            tableColumnDefinition1.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition1.InSortCastAsNumeric = false;
            tableColumnDefinition1.MarkAsPrimaryKey = true;
            tableColumnDefinition1.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition1.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition1.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition1.Visible = true;
            tableColumnDefinition1.VisibleAsFilter = false;
            tableColumnDefinition2.AlwaysVisible = false;
            tableColumnDefinition2.AsFilter = true;
            tableColumnDefinition2.ColumnDBName = "Name";
            tableColumnDefinition2.ColumnNotExistInDB = false;
            tableColumnDefinition2.ColumnSize = 100;
            tableColumnDefinition2.ColumnTextName = "Nazwa";
            tableColumnDefinition2.InFilterAsSimpleStringFilter = true;
            tableColumnDefinition2.InSortCastAsNumeric = false;
            tableColumnDefinition2.MarkAsPrimaryKey = false;
            tableColumnDefinition2.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition2.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition2.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition2.Visible = true;
            tableColumnDefinition2.VisibleAsFilter = false;
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[] {
        tableColumnDefinition1,
        tableColumnDefinition2};
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = true;
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = null;
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.X = 3;
            this.uC_Grid1.Y = 3;
            // 
            // UC_PLU_List
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uC_Grid1);
            this.Name = "UC_PLU_List";
            this.ProgramInDevice = true;
            this.ReadFromDevice = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ServiceApp.Properties.Settings AppSettings = ServiceApp.Properties.Settings.Default;
    }
}
