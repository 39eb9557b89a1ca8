namespace EditForms.Forms
{
    partial class UC_WifiConfigurationBssid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_WifiConfigurationBssid));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_MaskedTextBox10 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox9 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.Active = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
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
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox10, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox9, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Active, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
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
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uC_MaskedTextBox10
            // 
            resources.ApplyResources(this.uC_MaskedTextBox10, "uC_MaskedTextBox10");
            this.uC_MaskedTextBox10.BlockWrongValue = false;
            this.uC_MaskedTextBox10.CantBeBlank = true;
            this.uC_MaskedTextBox10.ConnectionWithField = "Mac10";
            this.uC_MaskedTextBox10.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox10.DefaultValue = null;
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
            this.uC_MaskedTextBox10.PacketsForDataExchange = null;
            this.uC_MaskedTextBox10.PropertiesObject = null;
            this.uC_MaskedTextBox10.RegexValidator = "";
            this.uC_MaskedTextBox10.TabId = 1;
            this.uC_MaskedTextBox10.TwoCodes1 = false;
            this.uC_MaskedTextBox10.Value = "";
            this.uC_MaskedTextBox10.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox10.X = 76;
            this.uC_MaskedTextBox10.Y = 273;
            // 
            // uC_MaskedTextBox9
            // 
            resources.ApplyResources(this.uC_MaskedTextBox9, "uC_MaskedTextBox9");
            this.uC_MaskedTextBox9.BlockWrongValue = false;
            this.uC_MaskedTextBox9.CantBeBlank = true;
            this.uC_MaskedTextBox9.ConnectionWithField = "Mac3";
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
            this.uC_MaskedTextBox9.X = 76;
            this.uC_MaskedTextBox9.Y = 63;
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Mac2";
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
            this.uC_MaskedTextBox2.X = 76;
            this.uC_MaskedTextBox2.Y = 33;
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            this.uC_MaskedTextBox3.ConnectionWithField = "Mac4";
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
            this.uC_MaskedTextBox3.X = 76;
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
            this.uC_MaskedTextBox4.ConnectionWithField = "Mac5";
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
            this.uC_MaskedTextBox4.X = 76;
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
            this.uC_MaskedTextBox5.ConnectionWithField = "Mac6";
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
            this.uC_MaskedTextBox5.X = 76;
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
            this.uC_MaskedTextBox6.ConnectionWithField = "Mac7";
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
            this.uC_MaskedTextBox6.X = 76;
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
            this.uC_MaskedTextBox7.ConnectionWithField = "Mac8";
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
            this.uC_MaskedTextBox7.X = 76;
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
            this.uC_MaskedTextBox8.ConnectionWithField = "Mac9";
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
            this.uC_MaskedTextBox8.X = 76;
            this.uC_MaskedTextBox8.Y = 243;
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
            this.uC_MaskedTextBox1.ConnectionWithField = "Mac1";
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
            this.uC_MaskedTextBox1.X = 76;
            this.uC_MaskedTextBox1.Y = 3;
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // comboBox6
            // 
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // comboBox7
            // 
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // comboBox8
            // 
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // comboBox9
            // 
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // comboBox10
            // 
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // UC_WifiConfigurationBssid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.comboBox9);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_WifiConfigurationBssid";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Active;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox6;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox7;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox10;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox9;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label3;
    }
}
