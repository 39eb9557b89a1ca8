using ComponentsLib.DesignUserControls;
using System.Windows.Forms;

namespace EditForms.Forms
{
    partial class UC_WifiConfigurationEx2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_WifiConfigurationEx2));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DbComboBox5 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Active = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_DbComboBox3 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox9 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox6 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox7 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox8 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox5, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.Active, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox9, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Min";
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
            this.uC_MaskedTextBox2.X = 158;
            this.uC_MaskedTextBox2.Y = 333;
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "ScanAp";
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
            this.uC_MaskedTextBox1.X = 158;
            this.uC_MaskedTextBox1.Y = 303;
            // 
            // uC_DbComboBox5
            // 
            resources.ApplyResources(this.uC_DbComboBox5, "uC_DbComboBox5");
            this.uC_DbComboBox5.AllowedUserInputChars = "0|1|2";
            this.uC_DbComboBox5.CantBeBlank = true;
            this.uC_DbComboBox5.ConnectionWithField = "AP";
            this.uC_DbComboBox5.CustomItemsNames = "Ignoruj sieci ukryte;Uwzględniaj wszystkie sieci ukryte;Uwzględniaj wybrane sieci " +
    "ukryte";
            this.uC_DbComboBox5.CustomItemsValues = "0;1;2";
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
            this.uC_DbComboBox5.X = 158;
            this.uC_DbComboBox5.Y = 273;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Active
            // 
            resources.ApplyResources(this.Active, "Active");
            this.Active.Name = "Active";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_DbComboBox3
            // 
            resources.ApplyResources(this.uC_DbComboBox3, "uC_DbComboBox3");
            this.uC_DbComboBox3.AllowedUserInputChars = "1|0";
            this.uC_DbComboBox3.CantBeBlank = true;
            this.uC_DbComboBox3.ConnectionWithField = "DNSMode";
            this.uC_DbComboBox3.CustomItemsNames = "Ręczny;Automatyczny";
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
            this.uC_DbComboBox3.X = 158;
            this.uC_DbComboBox3.Y = 63;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // uC_DbComboBox2
            // 
            resources.ApplyResources(this.uC_DbComboBox2, "uC_DbComboBox2");
            this.uC_DbComboBox2.AllowedUserInputChars = "1|0";
            this.uC_DbComboBox2.CantBeBlank = true;
            this.uC_DbComboBox2.ConnectionWithField = "DHCP";
            this.uC_DbComboBox2.CustomItemsNames = "Wyłączony;Włączony";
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
            this.uC_DbComboBox2.X = 158;
            this.uC_DbComboBox2.Y = 33;
            this.uC_DbComboBox2.Enter += new System.EventHandler(this.uC_DbComboBox2_Enter);
            // 
            // uC_DbComboBox1
            // 
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.AllowedUserInputChars = "1|0";
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "Active";
            this.uC_DbComboBox1.CustomItemsNames = "Tak;Nie";
            this.uC_DbComboBox1.CustomItemsValues = "1;0";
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
            this.uC_DbComboBox1.X = 158;
            this.uC_DbComboBox1.Y = 3;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // uC_MaskedTextBox9
            // 
            resources.ApplyResources(this.uC_MaskedTextBox9, "uC_MaskedTextBox9");
            this.uC_MaskedTextBox9.BlockWrongValue = false;
            this.uC_MaskedTextBox9.CantBeBlank = true;
            this.uC_MaskedTextBox9.ConnectionWithField = "MinDiff";
            this.uC_MaskedTextBox9.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox9.DefaultValue = null;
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
            this.uC_MaskedTextBox9.PacketsForDataExchange = null;
            this.uC_MaskedTextBox9.PropertiesObject = null;
            this.uC_MaskedTextBox9.RegexValidator = "";
            this.uC_MaskedTextBox9.TabId = 1;
            this.uC_MaskedTextBox9.TwoCodes1 = false;
            this.uC_MaskedTextBox9.Value = "";
            this.uC_MaskedTextBox9.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox9.X = 158;
            this.uC_MaskedTextBox9.Y = 363;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Address";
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
            this.uC_MaskedTextBox3.X = 158;
            this.uC_MaskedTextBox3.Y = 93;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Mask";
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
            this.uC_MaskedTextBox4.X = 158;
            this.uC_MaskedTextBox4.Y = 123;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // uC_MaskedTextBox5
            // 
            resources.ApplyResources(this.uC_MaskedTextBox5, "uC_MaskedTextBox5");
            this.uC_MaskedTextBox5.BlockWrongValue = false;
            this.uC_MaskedTextBox5.CantBeBlank = true;
            this.uC_MaskedTextBox5.ConnectionWithField = "Gate";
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
            this.uC_MaskedTextBox5.X = 158;
            this.uC_MaskedTextBox5.Y = 153;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // uC_MaskedTextBox6
            // 
            resources.ApplyResources(this.uC_MaskedTextBox6, "uC_MaskedTextBox6");
            this.uC_MaskedTextBox6.BlockWrongValue = false;
            this.uC_MaskedTextBox6.CantBeBlank = true;
            this.uC_MaskedTextBox6.ConnectionWithField = "DNS1";
            this.uC_MaskedTextBox6.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox6.DefaultValue = null;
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
            this.uC_MaskedTextBox6.PacketsForDataExchange = null;
            this.uC_MaskedTextBox6.PropertiesObject = null;
            this.uC_MaskedTextBox6.RegexValidator = "";
            this.uC_MaskedTextBox6.TabId = 1;
            this.uC_MaskedTextBox6.TwoCodes1 = false;
            this.uC_MaskedTextBox6.Value = "";
            this.uC_MaskedTextBox6.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox6.X = 158;
            this.uC_MaskedTextBox6.Y = 183;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // uC_MaskedTextBox7
            // 
            resources.ApplyResources(this.uC_MaskedTextBox7, "uC_MaskedTextBox7");
            this.uC_MaskedTextBox7.BlockWrongValue = false;
            this.uC_MaskedTextBox7.CantBeBlank = true;
            this.uC_MaskedTextBox7.ConnectionWithField = "DNS2";
            this.uC_MaskedTextBox7.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox7.DefaultValue = null;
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
            this.uC_MaskedTextBox7.PacketsForDataExchange = null;
            this.uC_MaskedTextBox7.PropertiesObject = null;
            this.uC_MaskedTextBox7.RegexValidator = "";
            this.uC_MaskedTextBox7.TabId = 1;
            this.uC_MaskedTextBox7.TwoCodes1 = false;
            this.uC_MaskedTextBox7.Value = "";
            this.uC_MaskedTextBox7.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox7.X = 158;
            this.uC_MaskedTextBox7.Y = 213;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // uC_MaskedTextBox8
            // 
            resources.ApplyResources(this.uC_MaskedTextBox8, "uC_MaskedTextBox8");
            this.uC_MaskedTextBox8.BlockWrongValue = false;
            this.uC_MaskedTextBox8.CantBeBlank = true;
            this.uC_MaskedTextBox8.ConnectionWithField = "DNS3";
            this.uC_MaskedTextBox8.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox8.DefaultValue = null;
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
            this.uC_MaskedTextBox8.PacketsForDataExchange = null;
            this.uC_MaskedTextBox8.PropertiesObject = null;
            this.uC_MaskedTextBox8.RegexValidator = "";
            this.uC_MaskedTextBox8.TabId = 1;
            this.uC_MaskedTextBox8.TwoCodes1 = false;
            this.uC_MaskedTextBox8.Value = "";
            this.uC_MaskedTextBox8.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox8.X = 158;
            this.uC_MaskedTextBox8.Y = 243;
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
            // UC_WifiConfigurationEx2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_WifiConfigurationEx2";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label Active;
        private UC_DbComboBox uC_DbComboBox1;
        private UC_MaskedTextBox uC_MaskedTextBox3;
        private UC_MaskedTextBox uC_MaskedTextBox4;
        private UC_MaskedTextBox uC_MaskedTextBox5;
        private Label label6;
        private Label label1;
        private UC_DbComboBox uC_DbComboBox2;
        private Label label7;
        private UC_DbComboBox uC_DbComboBox3;
        private Label label8;
        private Label label9;
        private UC_MaskedTextBox uC_MaskedTextBox6;
        private UC_MaskedTextBox uC_MaskedTextBox7;
        private UC_MaskedTextBox uC_MaskedTextBox8;
        private Label label10;
        private Label label11;
        private Label label12;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private Label label5;
        private UC_MaskedTextBox uC_MaskedTextBox9;
        private UC_MaskedTextBox uC_MaskedTextBox2;
        private UC_MaskedTextBox uC_MaskedTextBox1;
        private Label label3;
        private Label label2;
        private UC_DbComboBox uC_DbComboBox5;
    }
}
