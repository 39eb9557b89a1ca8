namespace EditForms.Forms
{
    partial class UC_EReceipt3
    {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_EReceipt3));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.uC_DbComboBox5 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_DbComboBox3 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_DbComboBox4 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.uC_DbComboBox6 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.uC_DbComboBox7 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.uC_DbComboBox8 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uC_DbComboBox9 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uC_DbComboBox10 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox5, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox6, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox7, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox8, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox9, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox10, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // uC_DbComboBox5
            // 
            resources.ApplyResources(this.uC_DbComboBox5, "uC_DbComboBox5");
            this.uC_DbComboBox5.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox5.CantBeBlank = true;
            this.uC_DbComboBox5.ConnectionWithField = "Flag";
            this.uC_DbComboBox5.CustomItemsNames = "Nie;Tak";
            this.uC_DbComboBox5.CustomItemsValues = "0;1";
            this.uC_DbComboBox5.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox5.DefaultValue = null;
            this.uC_DbComboBox5.Description = "";
            this.uC_DbComboBox5.DummyCombobox = false;
            this.uC_DbComboBox5.EmptyValue_0 = false;
            this.uC_DbComboBox5.ExcludeWhenSending = false;
            this.uC_DbComboBox5.InDesignMode = false;
            this.uC_DbComboBox5.IsMasterDataSource = false;
            this.uC_DbComboBox5.Name = "uC_DbComboBox5";
            this.uC_DbComboBox5.NameInColumn = "";
            this.uC_DbComboBox5.NoEmptyValue1 = false;
            this.uC_DbComboBox5.PacketsForDataExchange = null;
            this.uC_DbComboBox5.PropertiesObject = null;
            this.uC_DbComboBox5.SourceTableName = "";
            this.uC_DbComboBox5.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox5.TabId = 1;
            this.uC_DbComboBox5.ToolTipMsg1 = null;
            this.uC_DbComboBox5.Translate_ColumnWithName = "";
            this.uC_DbComboBox5.Translate_ColumnWithValue = "";
            this.uC_DbComboBox5.Translate_PacketTableName = "";
            this.uC_DbComboBox5.ValueInColumn = "";
            this.uC_DbComboBox5.X = 170;
            this.uC_DbComboBox5.Y = 243;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // uC_DbComboBox1
            // 
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "Encryption";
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
            this.uC_DbComboBox1.X = 170;
            this.uC_DbComboBox1.Y = 3;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // uC_DbComboBox2
            // 
            resources.ApplyResources(this.uC_DbComboBox2, "uC_DbComboBox2");
            this.uC_DbComboBox2.AllowedUserInputChars = "0|1|2";
            this.uC_DbComboBox2.CantBeBlank = true;
            this.uC_DbComboBox2.ConnectionWithField = "Format";
            this.uC_DbComboBox2.CustomItemsNames = "Obraz;Dane;Obraz+Dane";
            this.uC_DbComboBox2.CustomItemsValues = "0;1;2";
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
            this.uC_DbComboBox2.X = 170;
            this.uC_DbComboBox2.Y = 43;
            // 
            // uC_DbComboBox3
            // 
            resources.ApplyResources(this.uC_DbComboBox3, "uC_DbComboBox3");
            this.uC_DbComboBox3.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox3.CantBeBlank = true;
            this.uC_DbComboBox3.ConnectionWithField = "Protocol";
            this.uC_DbComboBox3.CustomItemsNames = "Novitus;PD";
            this.uC_DbComboBox3.CustomItemsValues = "0;1";
            this.uC_DbComboBox3.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox3.DefaultValue = null;
            this.uC_DbComboBox3.Description = "";
            this.uC_DbComboBox3.DummyCombobox = false;
            this.uC_DbComboBox3.EmptyValue_0 = false;
            this.uC_DbComboBox3.ExcludeWhenSending = false;
            this.uC_DbComboBox3.InDesignMode = false;
            this.uC_DbComboBox3.IsMasterDataSource = false;
            this.uC_DbComboBox3.Name = "uC_DbComboBox3";
            this.uC_DbComboBox3.NameInColumn = "";
            this.uC_DbComboBox3.NoEmptyValue1 = false;
            this.uC_DbComboBox3.PacketsForDataExchange = null;
            this.uC_DbComboBox3.PropertiesObject = null;
            this.uC_DbComboBox3.SourceTableName = "";
            this.uC_DbComboBox3.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox3.TabId = 1;
            this.uC_DbComboBox3.ToolTipMsg1 = null;
            this.uC_DbComboBox3.Translate_ColumnWithName = "";
            this.uC_DbComboBox3.Translate_ColumnWithValue = "";
            this.uC_DbComboBox3.Translate_PacketTableName = "";
            this.uC_DbComboBox3.ValueInColumn = "";
            this.uC_DbComboBox3.X = 170;
            this.uC_DbComboBox3.Y = 83;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_DbComboBox4
            // 
            resources.ApplyResources(this.uC_DbComboBox4, "uC_DbComboBox4");
            this.uC_DbComboBox4.AllowedUserInputChars = "0|1|2";
            this.uC_DbComboBox4.CantBeBlank = true;
            this.uC_DbComboBox4.ConnectionWithField = "Tryb";
            this.uC_DbComboBox4.CustomItemsNames = "0;1;2";
            this.uC_DbComboBox4.CustomItemsValues = "0;1;2";
            this.uC_DbComboBox4.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox4.DefaultValue = null;
            this.uC_DbComboBox4.Description = "";
            this.uC_DbComboBox4.DummyCombobox = false;
            this.uC_DbComboBox4.EmptyValue_0 = false;
            this.uC_DbComboBox4.ExcludeWhenSending = false;
            this.uC_DbComboBox4.InDesignMode = false;
            this.uC_DbComboBox4.IsMasterDataSource = false;
            this.uC_DbComboBox4.Name = "uC_DbComboBox4";
            this.uC_DbComboBox4.NameInColumn = "";
            this.uC_DbComboBox4.NoEmptyValue1 = false;
            this.uC_DbComboBox4.PacketsForDataExchange = null;
            this.uC_DbComboBox4.PropertiesObject = null;
            this.uC_DbComboBox4.SourceTableName = "";
            this.uC_DbComboBox4.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox4.TabId = 1;
            this.uC_DbComboBox4.ToolTipMsg1 = null;
            this.uC_DbComboBox4.Translate_ColumnWithName = "";
            this.uC_DbComboBox4.Translate_ColumnWithValue = "";
            this.uC_DbComboBox4.Translate_PacketTableName = "";
            this.uC_DbComboBox4.ValueInColumn = "";
            this.uC_DbComboBox4.X = 170;
            this.uC_DbComboBox4.Y = 123;
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "Timeout";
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
            this.uC_MaskedTextBox1.RegexValidator = "^[0-9]{1,6}$";
            this.uC_MaskedTextBox1.TabId = 1;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 170;
            this.uC_MaskedTextBox1.Y = 163;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Time";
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
            this.uC_MaskedTextBox2.RegexValidator = "^[0-9]{1,10}$";
            this.uC_MaskedTextBox2.TabId = 1;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 170;
            this.uC_MaskedTextBox2.Y = 203;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // uC_DbComboBox6
            // 
            resources.ApplyResources(this.uC_DbComboBox6, "uC_DbComboBox6");
            this.uC_DbComboBox6.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox6.CantBeBlank = true;
            this.uC_DbComboBox6.ConnectionWithField = "ChangeMenu";
            this.uC_DbComboBox6.CustomItemsNames = "zabroniona;dozwolona";
            this.uC_DbComboBox6.CustomItemsValues = "0;1";
            this.uC_DbComboBox6.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox6.DefaultValue = null;
            this.uC_DbComboBox6.Description = "";
            this.uC_DbComboBox6.DummyCombobox = false;
            this.uC_DbComboBox6.EmptyValue_0 = false;
            this.uC_DbComboBox6.ExcludeWhenSending = false;
            this.uC_DbComboBox6.InDesignMode = false;
            this.uC_DbComboBox6.IsMasterDataSource = false;
            this.uC_DbComboBox6.Name = "uC_DbComboBox6";
            this.uC_DbComboBox6.NameInColumn = "";
            this.uC_DbComboBox6.NoEmptyValue1 = false;
            this.uC_DbComboBox6.PacketsForDataExchange = null;
            this.uC_DbComboBox6.PropertiesObject = null;
            this.uC_DbComboBox6.SourceTableName = "";
            this.uC_DbComboBox6.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox6.TabId = 1;
            this.uC_DbComboBox6.ToolTipMsg1 = null;
            this.uC_DbComboBox6.Translate_ColumnWithName = "";
            this.uC_DbComboBox6.Translate_ColumnWithValue = "";
            this.uC_DbComboBox6.Translate_PacketTableName = "";
            this.uC_DbComboBox6.ValueInColumn = "";
            this.uC_DbComboBox6.X = 170;
            this.uC_DbComboBox6.Y = 283;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // uC_DbComboBox7
            // 
            resources.ApplyResources(this.uC_DbComboBox7, "uC_DbComboBox7");
            this.uC_DbComboBox7.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox7.CantBeBlank = true;
            this.uC_DbComboBox7.ConnectionWithField = "ChangeProtocol";
            this.uC_DbComboBox7.CustomItemsNames = "zabroniona;dozwolona";
            this.uC_DbComboBox7.CustomItemsValues = "0;1";
            this.uC_DbComboBox7.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox7.DefaultValue = null;
            this.uC_DbComboBox7.Description = "";
            this.uC_DbComboBox7.DummyCombobox = false;
            this.uC_DbComboBox7.EmptyValue_0 = false;
            this.uC_DbComboBox7.ExcludeWhenSending = false;
            this.uC_DbComboBox7.InDesignMode = false;
            this.uC_DbComboBox7.IsMasterDataSource = false;
            this.uC_DbComboBox7.Name = "uC_DbComboBox7";
            this.uC_DbComboBox7.NameInColumn = "";
            this.uC_DbComboBox7.NoEmptyValue1 = false;
            this.uC_DbComboBox7.PacketsForDataExchange = null;
            this.uC_DbComboBox7.PropertiesObject = null;
            this.uC_DbComboBox7.SourceTableName = "";
            this.uC_DbComboBox7.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox7.TabId = 1;
            this.uC_DbComboBox7.ToolTipMsg1 = null;
            this.uC_DbComboBox7.Translate_ColumnWithName = "";
            this.uC_DbComboBox7.Translate_ColumnWithValue = "";
            this.uC_DbComboBox7.Translate_PacketTableName = "";
            this.uC_DbComboBox7.ValueInColumn = "";
            this.uC_DbComboBox7.X = 170;
            this.uC_DbComboBox7.Y = 323;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // uC_DbComboBox8
            // 
            resources.ApplyResources(this.uC_DbComboBox8, "uC_DbComboBox8");
            this.uC_DbComboBox8.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox8.CantBeBlank = true;
            this.uC_DbComboBox8.ConnectionWithField = "AutoId";
            this.uC_DbComboBox8.CustomItemsNames = "nie;tak";
            this.uC_DbComboBox8.CustomItemsValues = "0;1";
            this.uC_DbComboBox8.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox8.DefaultValue = null;
            this.uC_DbComboBox8.Description = "";
            this.uC_DbComboBox8.DummyCombobox = false;
            this.uC_DbComboBox8.EmptyValue_0 = false;
            this.uC_DbComboBox8.ExcludeWhenSending = false;
            this.uC_DbComboBox8.InDesignMode = false;
            this.uC_DbComboBox8.IsMasterDataSource = false;
            this.uC_DbComboBox8.Name = "uC_DbComboBox8";
            this.uC_DbComboBox8.NameInColumn = "";
            this.uC_DbComboBox8.NoEmptyValue1 = false;
            this.uC_DbComboBox8.PacketsForDataExchange = null;
            this.uC_DbComboBox8.PropertiesObject = null;
            this.uC_DbComboBox8.SourceTableName = "";
            this.uC_DbComboBox8.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox8.TabId = 1;
            this.uC_DbComboBox8.ToolTipMsg1 = null;
            this.uC_DbComboBox8.Translate_ColumnWithName = "";
            this.uC_DbComboBox8.Translate_ColumnWithValue = "";
            this.uC_DbComboBox8.Translate_PacketTableName = "";
            this.uC_DbComboBox8.ValueInColumn = "";
            this.uC_DbComboBox8.X = 170;
            this.uC_DbComboBox8.Y = 363;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // uC_DbComboBox9
            // 
            resources.ApplyResources(this.uC_DbComboBox9, "uC_DbComboBox9");
            this.uC_DbComboBox9.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox9.CantBeBlank = true;
            this.uC_DbComboBox9.ConnectionWithField = "CreateEReceipt";
            this.uC_DbComboBox9.CustomItemsNames = "nie;tak";
            this.uC_DbComboBox9.CustomItemsValues = "0;1";
            this.uC_DbComboBox9.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox9.DefaultValue = null;
            this.uC_DbComboBox9.Description = "";
            this.uC_DbComboBox9.DummyCombobox = false;
            this.uC_DbComboBox9.EmptyValue_0 = false;
            this.uC_DbComboBox9.ExcludeWhenSending = false;
            this.uC_DbComboBox9.InDesignMode = false;
            this.uC_DbComboBox9.IsMasterDataSource = false;
            this.uC_DbComboBox9.Name = "uC_DbComboBox9";
            this.uC_DbComboBox9.NameInColumn = "";
            this.uC_DbComboBox9.NoEmptyValue1 = false;
            this.uC_DbComboBox9.PacketsForDataExchange = null;
            this.uC_DbComboBox9.PropertiesObject = null;
            this.uC_DbComboBox9.SourceTableName = "";
            this.uC_DbComboBox9.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox9.TabId = 1;
            this.uC_DbComboBox9.ToolTipMsg1 = null;
            this.uC_DbComboBox9.Translate_ColumnWithName = "";
            this.uC_DbComboBox9.Translate_ColumnWithValue = "";
            this.uC_DbComboBox9.Translate_PacketTableName = "";
            this.uC_DbComboBox9.ValueInColumn = "";
            this.uC_DbComboBox9.X = 170;
            this.uC_DbComboBox9.Y = 403;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // uC_DbComboBox10
            // 
            resources.ApplyResources(this.uC_DbComboBox10, "uC_DbComboBox10");
            this.uC_DbComboBox10.AllowedUserInputChars = "0|1";
            this.uC_DbComboBox10.CantBeBlank = true;
            this.uC_DbComboBox10.ConnectionWithField = "SendEReceipt";
            this.uC_DbComboBox10.CustomItemsNames = "nie;tak";
            this.uC_DbComboBox10.CustomItemsValues = "0;1";
            this.uC_DbComboBox10.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox10.DefaultValue = null;
            this.uC_DbComboBox10.Description = "";
            this.uC_DbComboBox10.DummyCombobox = false;
            this.uC_DbComboBox10.EmptyValue_0 = false;
            this.uC_DbComboBox10.ExcludeWhenSending = false;
            this.uC_DbComboBox10.InDesignMode = false;
            this.uC_DbComboBox10.IsMasterDataSource = false;
            this.uC_DbComboBox10.Name = "uC_DbComboBox10";
            this.uC_DbComboBox10.NameInColumn = "";
            this.uC_DbComboBox10.NoEmptyValue1 = false;
            this.uC_DbComboBox10.PacketsForDataExchange = null;
            this.uC_DbComboBox10.PropertiesObject = null;
            this.uC_DbComboBox10.SourceTableName = "";
            this.uC_DbComboBox10.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox10.TabId = 1;
            this.uC_DbComboBox10.ToolTipMsg1 = null;
            this.uC_DbComboBox10.Translate_ColumnWithName = "";
            this.uC_DbComboBox10.Translate_ColumnWithValue = "";
            this.uC_DbComboBox10.Translate_PacketTableName = "";
            this.uC_DbComboBox10.ValueInColumn = "";
            this.uC_DbComboBox10.X = 170;
            this.uC_DbComboBox10.Y = 443;
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Key";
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
            this.uC_MaskedTextBox3.X = 170;
            this.uC_MaskedTextBox3.Y = 483;
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Address";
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
            this.uC_MaskedTextBox4.X = 170;
            this.uC_MaskedTextBox4.Y = 523;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // UC_EReceipt3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_EReceipt3";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        private System.Windows.Forms.Label label3;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox3;
        private System.Windows.Forms.Label label4;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox4;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox6;
        private System.Windows.Forms.Label label11;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox7;
        private System.Windows.Forms.Label label12;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox8;
        private System.Windows.Forms.Label label13;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox10;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private System.Windows.Forms.Label label15;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
    }
}
