/*
 * Lays out a WinForms edit panel with three labelled masked text boxes, bound through
 * ConnectionWithField to the Action, Value and Describe fields, each marked CantBeBlank.
 */
using System;
using System.Windows.Forms;




namespace EditForms.Forms
{
public class UC_DiscountDescribe : UC_BaseEditForm
    {

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;

private System.ComponentModel.IContainer components = null;

public UC_DiscountDescribe()
        {
            InitializeComponent();
        }

protected override void Dispose(bool disposing)
          {
            // Releases the component container only on an explicit dispose, not from a finalizer,
            // before the base class cleans up.
            if (disposing && (components != null))
              {
                components.Dispose();
              }
            base.Dispose(disposing);
          }

#region Component Designer generated code

private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Action";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Describe";
            // 
            // uC_MaskedTextBox1
            // 
            this.uC_MaskedTextBox1.AutoScroll = true;
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "Action";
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
            this.uC_MaskedTextBox1.Location = new System.Drawing.Point(194, 90);
            this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
            this.uC_MaskedTextBox1.PacketsForDataExchange = null;
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "";
            this.uC_MaskedTextBox1.Size = new System.Drawing.Size(332, 31);
            this.uC_MaskedTextBox1.TabIndex = 3;
            this.uC_MaskedTextBox1.ToolTipMsg1 = null;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 194;
            this.uC_MaskedTextBox1.Y = 90;
            // 
            // uC_MaskedTextBox2
            // 
            this.uC_MaskedTextBox2.AutoScroll = true;
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Value";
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
            this.uC_MaskedTextBox2.Location = new System.Drawing.Point(194, 127);
            this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
            this.uC_MaskedTextBox2.PacketsForDataExchange = null;
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "";
            this.uC_MaskedTextBox2.Size = new System.Drawing.Size(332, 31);
            this.uC_MaskedTextBox2.TabIndex = 4;
            this.uC_MaskedTextBox2.ToolTipMsg1 = null;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 194;
            this.uC_MaskedTextBox2.Y = 127;
            // 
            // uC_MaskedTextBox3
            // 
            this.uC_MaskedTextBox3.AutoScroll = true;
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Describe";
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
            this.uC_MaskedTextBox3.Location = new System.Drawing.Point(194, 178);
            this.uC_MaskedTextBox3.Name = "uC_MaskedTextBox3";
            this.uC_MaskedTextBox3.PacketsForDataExchange = null;
            this.uC_MaskedTextBox3.PropertiesObject = null;
            this.uC_MaskedTextBox3.RegexValidator = "";
            this.uC_MaskedTextBox3.Size = new System.Drawing.Size(332, 31);
            this.uC_MaskedTextBox3.TabIndex = 5;
            this.uC_MaskedTextBox3.ToolTipMsg1 = null;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 194;
            this.uC_MaskedTextBox3.Y = 178;
            // 
            // UC_DiscountDescribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uC_MaskedTextBox3);
            this.Controls.Add(this.uC_MaskedTextBox2);
            this.Controls.Add(this.uC_MaskedTextBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UC_DiscountDescribe";
            this.Size = new System.Drawing.Size(626, 533);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
}
    }
