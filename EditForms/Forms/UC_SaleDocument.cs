/*
 * Builds an edit panel for a sale document as an eight-row table, with labels in column 0 and
 * inputs in column 1. It holds fixed-list combo boxes for Kind and Type, three checkboxes that
 * share the Option field, and masked text boxes for BankNo, Country and DatePay.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;

namespace EditForms.Forms
{
    public class UC_SaleDocument : UC_BaseEditForm
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private UC_CheckBox uC_CheckBox3;
        private System.Windows.Forms.Label label5;
        private UC_CheckBox uC_CheckBox2;
        private System.Windows.Forms.Label label4;
        private UC_CheckBox uC_CheckBox1;
        private UC_MaskedTextBox uC_MaskedTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private UC_MaskedTextBox uC_MaskedTextBox2;
        private UC_MaskedTextBox uC_MaskedTextBox3;

        private System.ComponentModel.IContainer components = null;
        
        public UC_SaleDocument()
        {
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
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkboxes use BitSetMask values 1, 2 and 4, which are distinct single bits, so none
        /// overlaps another within Option. Each combo's AllowedUserInputChars lists exactly its
        /// CustomItemsValues. BankNo must be 1 to 40 digits and DatePay 1 to 3 digits, so "30"
        /// matches and "1000" does not.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SaleDocument));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uC_CheckBox3 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.uC_CheckBox2 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_CheckBox1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // uC_CheckBox3
            // 
            resources.ApplyResources(this.uC_CheckBox3, "uC_CheckBox3");
            this.uC_CheckBox3.BitSetMask = 4L;
            this.uC_CheckBox3.ConnectionWithField = "Option";
            this.uC_CheckBox3.Description = "";
            this.uC_CheckBox3.ExcludeWhenSending = false;
            this.uC_CheckBox3.InDesignMode = false;
            this.uC_CheckBox3.InitialState = false;
            this.uC_CheckBox3.IsChecked = false;
            this.uC_CheckBox3.IsMasterDataSource = false;
            this.uC_CheckBox3.Name = "uC_CheckBox3";
            this.uC_CheckBox3.PacketsForDataExchange = null;
            this.uC_CheckBox3.PropertiesObject = null;
            this.uC_CheckBox3.X = 144;
            this.uC_CheckBox3.Y = 163;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // uC_CheckBox2
            // 
            resources.ApplyResources(this.uC_CheckBox2, "uC_CheckBox2");
            this.uC_CheckBox2.BitSetMask = 2L;
            this.uC_CheckBox2.ConnectionWithField = "Option";
            this.uC_CheckBox2.Description = "";
            this.uC_CheckBox2.ExcludeWhenSending = false;
            this.uC_CheckBox2.InDesignMode = false;
            this.uC_CheckBox2.InitialState = false;
            this.uC_CheckBox2.IsChecked = false;
            this.uC_CheckBox2.IsMasterDataSource = false;
            this.uC_CheckBox2.Name = "uC_CheckBox2";
            this.uC_CheckBox2.PacketsForDataExchange = null;
            this.uC_CheckBox2.PropertiesObject = null;
            this.uC_CheckBox2.X = 144;
            this.uC_CheckBox2.Y = 123;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.uC_DbComboBox2.ConnectionWithField = "Type";
            this.uC_DbComboBox2.CustomItemsNames = "online;offline;online lub offline";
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
            this.uC_DbComboBox2.X = 144;
            this.uC_DbComboBox2.Y = 43;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uC_DbComboBox1
            // 
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.AllowedUserInputChars = "0|1|2|3";
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "Kind";
            this.uC_DbComboBox1.CustomItemsNames = "Paragon;Paragon (F);Faktura;Paragon lub Faktura";
            this.uC_DbComboBox1.CustomItemsValues = "0;1;2;3";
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
            this.uC_DbComboBox1.X = 144;
            this.uC_DbComboBox1.Y = 3;
            // 
            // uC_CheckBox1
            // 
            resources.ApplyResources(this.uC_CheckBox1, "uC_CheckBox1");
            this.uC_CheckBox1.BitSetMask = 1L;
            this.uC_CheckBox1.ConnectionWithField = "Option";
            this.uC_CheckBox1.Description = "";
            this.uC_CheckBox1.ExcludeWhenSending = false;
            this.uC_CheckBox1.InDesignMode = false;
            this.uC_CheckBox1.InitialState = false;
            this.uC_CheckBox1.IsChecked = false;
            this.uC_CheckBox1.IsMasterDataSource = false;
            this.uC_CheckBox1.Name = "uC_CheckBox1";
            this.uC_CheckBox1.PacketsForDataExchange = null;
            this.uC_CheckBox1.PropertiesObject = null;
            this.uC_CheckBox1.X = 144;
            this.uC_CheckBox1.Y = 83;
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "BankNo";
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
            this.uC_MaskedTextBox1.RegexValidator = "^[0-9]{1,40}$";
            this.uC_MaskedTextBox1.TabId = 1;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 144;
            this.uC_MaskedTextBox1.Y = 203;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "Country";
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
            this.uC_MaskedTextBox2.X = 144;
            this.uC_MaskedTextBox2.Y = 243;
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "DatePay";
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
            this.uC_MaskedTextBox3.RegexValidator = "^[0-9]{1,3}$";
            this.uC_MaskedTextBox3.TabId = 1;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 144;
            this.uC_MaskedTextBox3.Y = 283;
            // 
            // UC_SaleDocument
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_SaleDocument";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }



    }
}
