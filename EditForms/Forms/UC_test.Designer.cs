namespace EditForms.Forms
{
    partial class UC_test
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
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.SuspendLayout();
            // 
            // uC_MaskedTextBox1
            // 
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "Line1Text";
            this.uC_MaskedTextBox1.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox1.DefaultValue = null;
            this.uC_MaskedTextBox1.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox1.Description = "";
            this.uC_MaskedTextBox1.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox1.InDesignMode = false;
            this.uC_MaskedTextBox1.InputMask = "";
            this.uC_MaskedTextBox1.IsMasterDataSource = false;
            this.uC_MaskedTextBox1.IsName = false;
            this.uC_MaskedTextBox1.Location = new System.Drawing.Point(152, 21);
            this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
            this.uC_MaskedTextBox1.PacketsForDataExchange = "B#00";
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "";
            this.uC_MaskedTextBox1.Size = new System.Drawing.Size(332, 31);
            this.uC_MaskedTextBox1.TabIndex = 0;
            this.uC_MaskedTextBox1.ToolTipMsg1 = null;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 152;
            this.uC_MaskedTextBox1.Y = 21;
            // 
            // uC_MaskedTextBox2
            // 
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Text";
            this.uC_MaskedTextBox2.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox2.DefaultValue = null;
            this.uC_MaskedTextBox2.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox2.Description = "";
            this.uC_MaskedTextBox2.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
            this.uC_MaskedTextBox2.InDesignMode = false;
            this.uC_MaskedTextBox2.InputMask = "";
            this.uC_MaskedTextBox2.IsMasterDataSource = false;
            this.uC_MaskedTextBox2.IsName = false;
            this.uC_MaskedTextBox2.Location = new System.Drawing.Point(152, 83);
            this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
            this.uC_MaskedTextBox2.PacketsForDataExchange = "B";
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "";
            this.uC_MaskedTextBox2.Size = new System.Drawing.Size(332, 31);
            this.uC_MaskedTextBox2.TabIndex = 1;
            this.uC_MaskedTextBox2.ToolTipMsg1 = null;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 152;
            this.uC_MaskedTextBox2.Y = 83;
            // 
            // UC_test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.uC_MaskedTextBox2);
            this.Controls.Add(this.uC_MaskedTextBox1);
            this.Name = "UC_test";
            this.Size = new System.Drawing.Size(678, 375);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
    }
}
