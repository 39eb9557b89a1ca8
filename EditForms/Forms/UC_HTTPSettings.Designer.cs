namespace EditForms.Forms
{
    partial class UC_HTTPSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_HTTPSettings));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.uC_CheckBox4 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox4, 1, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uC_MaskedTextBox5
            // 
            resources.ApplyResources(this.uC_MaskedTextBox5, "uC_MaskedTextBox5");
            this.uC_MaskedTextBox5.BlockWrongValue = false;
            this.uC_MaskedTextBox5.CantBeBlank = true;
            this.uC_MaskedTextBox5.ConnectionWithField = "Password";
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
            this.uC_MaskedTextBox5.IsPassword = true;
            this.uC_MaskedTextBox5.Name = "uC_MaskedTextBox5";
            this.uC_MaskedTextBox5.PacketsForDataExchange = null;
            this.uC_MaskedTextBox5.PropertiesObject = null;
            this.uC_MaskedTextBox5.RegexValidator = "";
            this.uC_MaskedTextBox5.TwoCodes1 = false;
            this.uC_MaskedTextBox5.Value = "";
            this.uC_MaskedTextBox5.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox5.X = 79;
            this.uC_MaskedTextBox5.Y = 185;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "URLAddres";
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
            this.uC_MaskedTextBox2.X = 79;
            this.uC_MaskedTextBox2.Y = 39;
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Port";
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
            this.uC_MaskedTextBox3.X = 79;
            this.uC_MaskedTextBox3.Y = 76;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // uC_CheckBox4
            // 
            resources.ApplyResources(this.uC_CheckBox4, "uC_CheckBox4");
            this.uC_CheckBox4.BitSetMask = ((long)(1));
            this.uC_CheckBox4.ConnectionWithField = "Active";
            this.uC_CheckBox4.Description = "";
            this.uC_CheckBox4.ExcludeWhenSending = false;
            this.uC_CheckBox4.InDesignMode = false;
            this.uC_CheckBox4.InitialState = false;
            this.uC_CheckBox4.IsChecked = false;
            this.uC_CheckBox4.IsMasterDataSource = false;
            this.uC_CheckBox4.Name = "uC_CheckBox4";
            this.uC_CheckBox4.PacketsForDataExchange = null;
            this.uC_CheckBox4.PropertiesObject = null;
            this.uC_CheckBox4.X = 79;
            this.uC_CheckBox4.Y = 3;
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "AESKey";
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
            this.uC_MaskedTextBox1.X = 79;
            this.uC_MaskedTextBox1.Y = 113;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_MaskedTextBox4
            // 
            resources.ApplyResources(this.uC_MaskedTextBox4, "uC_MaskedTextBox4");
            this.uC_MaskedTextBox4.BlockWrongValue = false;
            this.uC_MaskedTextBox4.CantBeBlank = true;
            this.uC_MaskedTextBox4.ConnectionWithField = "Ssid";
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
            this.uC_MaskedTextBox4.X = 79;
            this.uC_MaskedTextBox4.Y = 149;
            // 
            // UC_HTTPSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_HTTPSettings";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox4;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
        private System.Windows.Forms.Label label5;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
        private System.Windows.Forms.Label label1;
    }
}
