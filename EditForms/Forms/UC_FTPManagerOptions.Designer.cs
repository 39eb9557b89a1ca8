namespace EditForms.Forms
{
    partial class UC_FTPManagerOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_FTPManagerOptions));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_CheckBox4 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox5 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox6 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox7 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uC_CheckBox8 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox4, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox5, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox6, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox7, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox8, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 5);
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "FTPServer";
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
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 181;
            this.uC_MaskedTextBox1.Y = 3;
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "FTPPort";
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
            this.uC_MaskedTextBox2.X = 181;
            this.uC_MaskedTextBox2.Y = 40;
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Login";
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
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 181;
            this.uC_MaskedTextBox3.Y = 77;
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Password";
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
            this.uC_MaskedTextBox4.TwoCodes1 = false;
            this.uC_MaskedTextBox4.Value = "";
            this.uC_MaskedTextBox4.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox4.X = 181;
            this.uC_MaskedTextBox4.Y = 114;
            // 
            // uC_MaskedTextBox5
            // 
            resources.ApplyResources(this.uC_MaskedTextBox5, "uC_MaskedTextBox5");
            this.uC_MaskedTextBox5.BlockWrongValue = false;
            this.uC_MaskedTextBox5.CantBeBlank = true;
            this.uC_MaskedTextBox5.ConnectionWithField = "ServerPath";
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
            this.uC_MaskedTextBox5.TwoCodes1 = false;
            this.uC_MaskedTextBox5.Value = "";
            this.uC_MaskedTextBox5.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox5.X = 181;
            this.uC_MaskedTextBox5.Y = 150;
            // 
            // uC_CheckBox4
            // 
            resources.ApplyResources(this.uC_CheckBox4, "uC_CheckBox4");
            this.uC_CheckBox4.BitSetMask = 1L;
            this.uC_CheckBox4.ConnectionWithField = "Options";
            this.uC_CheckBox4.Description = "";
            this.uC_CheckBox4.ExcludeWhenSending = false;
            this.uC_CheckBox4.InDesignMode = false;
            this.uC_CheckBox4.InitialState = false;
            this.uC_CheckBox4.IsChecked = false;
            this.uC_CheckBox4.IsMasterDataSource = false;
            this.uC_CheckBox4.Name = "uC_CheckBox4";
            this.uC_CheckBox4.PacketsForDataExchange = null;
            this.uC_CheckBox4.PropertiesObject = null;
            this.uC_CheckBox4.X = 181;
            this.uC_CheckBox4.Y = 219;
            // 
            // uC_CheckBox5
            // 
            resources.ApplyResources(this.uC_CheckBox5, "uC_CheckBox5");
            this.uC_CheckBox5.BitSetMask = 2L;
            this.uC_CheckBox5.ConnectionWithField = "Options";
            this.uC_CheckBox5.Description = "";
            this.uC_CheckBox5.ExcludeWhenSending = false;
            this.uC_CheckBox5.InDesignMode = false;
            this.uC_CheckBox5.InitialState = false;
            this.uC_CheckBox5.IsChecked = false;
            this.uC_CheckBox5.IsMasterDataSource = false;
            this.uC_CheckBox5.Name = "uC_CheckBox5";
            this.uC_CheckBox5.PacketsForDataExchange = null;
            this.uC_CheckBox5.PropertiesObject = null;
            this.uC_CheckBox5.X = 181;
            this.uC_CheckBox5.Y = 255;
            // 
            // uC_CheckBox6
            // 
            resources.ApplyResources(this.uC_CheckBox6, "uC_CheckBox6");
            this.uC_CheckBox6.BitSetMask = 4L;
            this.uC_CheckBox6.ConnectionWithField = "Options";
            this.uC_CheckBox6.Description = "";
            this.uC_CheckBox6.ExcludeWhenSending = false;
            this.uC_CheckBox6.InDesignMode = false;
            this.uC_CheckBox6.InitialState = false;
            this.uC_CheckBox6.IsChecked = false;
            this.uC_CheckBox6.IsMasterDataSource = false;
            this.uC_CheckBox6.Name = "uC_CheckBox6";
            this.uC_CheckBox6.PacketsForDataExchange = null;
            this.uC_CheckBox6.PropertiesObject = null;
            this.uC_CheckBox6.X = 181;
            this.uC_CheckBox6.Y = 291;
            // 
            // uC_CheckBox7
            // 
            resources.ApplyResources(this.uC_CheckBox7, "uC_CheckBox7");
            this.uC_CheckBox7.BitSetMask = 8L;
            this.uC_CheckBox7.ConnectionWithField = "Options";
            this.uC_CheckBox7.Description = "";
            this.uC_CheckBox7.ExcludeWhenSending = false;
            this.uC_CheckBox7.InDesignMode = false;
            this.uC_CheckBox7.InitialState = false;
            this.uC_CheckBox7.IsChecked = false;
            this.uC_CheckBox7.IsMasterDataSource = false;
            this.uC_CheckBox7.Name = "uC_CheckBox7";
            this.uC_CheckBox7.PacketsForDataExchange = null;
            this.uC_CheckBox7.PropertiesObject = null;
            this.uC_CheckBox7.X = 181;
            this.uC_CheckBox7.Y = 327;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // uC_CheckBox8
            // 
            resources.ApplyResources(this.uC_CheckBox8, "uC_CheckBox8");
            this.uC_CheckBox8.BitSetMask = 16L;
            this.uC_CheckBox8.ConnectionWithField = "Options";
            this.uC_CheckBox8.Description = "";
            this.uC_CheckBox8.ExcludeWhenSending = false;
            this.uC_CheckBox8.InDesignMode = false;
            this.uC_CheckBox8.InitialState = false;
            this.uC_CheckBox8.IsChecked = false;
            this.uC_CheckBox8.IsMasterDataSource = false;
            this.uC_CheckBox8.Name = "uC_CheckBox8";
            this.uC_CheckBox8.PacketsForDataExchange = null;
            this.uC_CheckBox8.PropertiesObject = null;
            this.uC_CheckBox8.X = 181;
            this.uC_CheckBox8.Y = 362;
            // 
            // uC_DbComboBox2
            // 
            resources.ApplyResources(this.uC_DbComboBox2, "uC_DbComboBox2");
            this.uC_DbComboBox2.AllowedUserInputChars = "";
            this.uC_DbComboBox2.CantBeBlank = true;
            this.uC_DbComboBox2.ConnectionWithField = "ConnectionOptions";
            this.uC_DbComboBox2.CustomItemsNames = "Dial-up;Ethernet";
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
            this.uC_DbComboBox2.ToolTipMsg1 = null;
            this.uC_DbComboBox2.Translate_ColumnWithName = "";
            this.uC_DbComboBox2.Translate_ColumnWithValue = "";
            this.uC_DbComboBox2.Translate_PacketTableName = "";
            this.uC_DbComboBox2.ValueInColumn = "";
            this.uC_DbComboBox2.X = 181;
            this.uC_DbComboBox2.Y = 186;
            // 
            // UC_FTPManagerOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_FTPManagerOptions";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox4;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox5;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox6;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox7;
        private System.Windows.Forms.Label label13;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox8;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
    }
}
