/*
 * Builds an edit control with a grid on the left and, beside it, a two-column table of labeled
 * inputs for one Ethernet service: service, local port, remote port, remote IP, protocol, active,
 * and an RS232 fallback flag. The constructor calls InitializeComponent once, and it creates,
 * configures and places every control.
 */
using System.Windows.Forms;
using TypesLib;
using System.Data.SqlClient;
using System.Drawing;

namespace EditForms.Forms
{
    public class UC_EthernetServices : UC_BaseEditForm
    {
        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Rows 1 to 3 hold the local port, remote port and remote IP; each is marked as not
        /// allowed to be blank, and none has a mask or regex set.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        /// <summary>
        /// The service and protocol pickers offer the same three custom items, valued A, B and C.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox1;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox2;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_EthernetServices()
        {
            // Every control field stays null until this call, so nothing may use them before it.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label in column 0 sits in the same row as its input in column 1, so moving an input
        /// means moving its label too.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.uC_CheckBox1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox2 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uC_Grid1
            // 
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = false;
            this.uC_Grid1.GridDsTableName = "";
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[0];
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = false;
            this.uC_Grid1.Location = new Point(3, 3);
            this.uC_Grid1.MinimumSize = new Size(300, 0);
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = null;
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.Size = new Size(496, 480);
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.TabIndex = 0;
            this.uC_Grid1.X = 3;
            this.uC_Grid1.Y = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox2, 1, 6);
            this.tableLayoutPanel1.Location = new Point(505, 45);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(552, 248);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(92, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "Service";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(81, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 37);
            this.label2.TabIndex = 1;
            this.label2.Text = "Local port";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(70, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 37);
            this.label3.TabIndex = 2;
            this.label3.Text = "Remote port";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(78, 107);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 37);
            this.label4.TabIndex = 3;
            this.label4.Text = "Remote IP";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(89, 144);
            this.label5.Name = "label5";
            this.label5.Size = new Size(46, 33);
            this.label5.TabIndex = 4;
            this.label5.Text = "Protocol";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(98, 177);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 37);
            this.label6.TabIndex = 5;
            this.label6.Text = "Active";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(3, 214);
            this.label7.Name = "label7";
            this.label7.Size = new Size(132, 37);
            this.label7.TabIndex = 6;
            this.label7.Text = "RS232 when not available";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uC_MaskedTextBox1
            // 
            this.uC_MaskedTextBox1.CantBeBlank = true;
            this.uC_MaskedTextBox1.ConnectionWithField = "";
            this.uC_MaskedTextBox1.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox1.DefaultValue = null;
            this.uC_MaskedTextBox1.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox1.Description = "";
            this.uC_MaskedTextBox1.InDesignMode = false;
            this.uC_MaskedTextBox1.InputMask = "";
            this.uC_MaskedTextBox1.IsMasterDataSource = false;
            this.uC_MaskedTextBox1.Location = new Point(141, 36);
            this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
            this.uC_MaskedTextBox1.PacketsForDataExchange = null;
            this.uC_MaskedTextBox1.PropertiesObject = null;
            this.uC_MaskedTextBox1.RegexValidator = "";
            this.uC_MaskedTextBox1.Size = new Size(332, 31);
            this.uC_MaskedTextBox1.TabIndex = 7;
            this.uC_MaskedTextBox1.ToolTipMsg1 = null;
            this.uC_MaskedTextBox1.TwoCodes1 = false;
            this.uC_MaskedTextBox1.Value = "";
            this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox1.X = 141;
            this.uC_MaskedTextBox1.Y = 36;
            // 
            // uC_MaskedTextBox2
            // 
            this.uC_MaskedTextBox2.CantBeBlank = true;
            this.uC_MaskedTextBox2.ConnectionWithField = "";
            this.uC_MaskedTextBox2.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox2.DefaultValue = null;
            this.uC_MaskedTextBox2.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox2.Description = "";
            this.uC_MaskedTextBox2.InDesignMode = false;
            this.uC_MaskedTextBox2.InputMask = "";
            this.uC_MaskedTextBox2.IsMasterDataSource = false;
            this.uC_MaskedTextBox2.Location = new Point(141, 73);
            this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
            this.uC_MaskedTextBox2.PacketsForDataExchange = null;
            this.uC_MaskedTextBox2.PropertiesObject = null;
            this.uC_MaskedTextBox2.RegexValidator = "";
            this.uC_MaskedTextBox2.Size = new Size(332, 31);
            this.uC_MaskedTextBox2.TabIndex = 8;
            this.uC_MaskedTextBox2.ToolTipMsg1 = null;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 141;
            this.uC_MaskedTextBox2.Y = 73;
            // 
            // uC_MaskedTextBox3
            // 
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "";
            this.uC_MaskedTextBox3.DefaultCanBeNextValueFromDB = false;
            this.uC_MaskedTextBox3.DefaultValue = null;
            this.uC_MaskedTextBox3.DefaultValueAsNextValueFromDB = false;
            this.uC_MaskedTextBox3.Description = "";
            this.uC_MaskedTextBox3.InDesignMode = false;
            this.uC_MaskedTextBox3.InputMask = "";
            this.uC_MaskedTextBox3.IsMasterDataSource = false;
            this.uC_MaskedTextBox3.Location = new Point(141, 110);
            this.uC_MaskedTextBox3.Name = "uC_MaskedTextBox3";
            this.uC_MaskedTextBox3.PacketsForDataExchange = null;
            this.uC_MaskedTextBox3.PropertiesObject = null;
            this.uC_MaskedTextBox3.RegexValidator = "";
            this.uC_MaskedTextBox3.Size = new Size(332, 31);
            this.uC_MaskedTextBox3.TabIndex = 9;
            this.uC_MaskedTextBox3.ToolTipMsg1 = null;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 141;
            this.uC_MaskedTextBox3.Y = 110;
            // 
            // uC_DbComboBox1
            // 
            this.uC_DbComboBox1.AllowedUserInputChars = "A|B|C|D|E|F|G";
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "";
            this.uC_DbComboBox1.CustomItemsNames = "Stawka A;Stawka B;Stawka C";
            this.uC_DbComboBox1.CustomItemsValues = "A;B;C";
            this.uC_DbComboBox1.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox1.DefaultValue = null;
            this.uC_DbComboBox1.Description = "";
            this.uC_DbComboBox1.InDesignMode = false;
            this.uC_DbComboBox1.IsMasterDataSource = false;
            this.uC_DbComboBox1.Location = new Point(141, 3);
            this.uC_DbComboBox1.Name = "uC_DbComboBox1";
            this.uC_DbComboBox1.NameInColumn = "";
            this.uC_DbComboBox1.PacketsForDataExchange = null;
            this.uC_DbComboBox1.PropertiesObject = null;
            this.uC_DbComboBox1.Size = new Size(386, 27);
            this.uC_DbComboBox1.SourceTableName = "";
            this.uC_DbComboBox1.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox1.TabIndex = 10;
            this.uC_DbComboBox1.ToolTipMsg1 = null;
            this.uC_DbComboBox1.ValueInColumn = "";
            this.uC_DbComboBox1.X = 141;
            this.uC_DbComboBox1.Y = 3;
            // 
            // uC_DbComboBox2
            // 
            this.uC_DbComboBox2.AllowedUserInputChars = "A|B|C|D|E|F|G";
            this.uC_DbComboBox2.CantBeBlank = true;
            this.uC_DbComboBox2.ConnectionWithField = "";
            this.uC_DbComboBox2.CustomItemsNames = "Stawka A;Stawka B;Stawka C";
            this.uC_DbComboBox2.CustomItemsValues = "A;B;C";
            this.uC_DbComboBox2.DatasourceQueryWhereConditionAddon = null;
            this.uC_DbComboBox2.DefaultValue = null;
            this.uC_DbComboBox2.Description = "";
            this.uC_DbComboBox2.InDesignMode = false;
            this.uC_DbComboBox2.IsMasterDataSource = false;
            this.uC_DbComboBox2.Location = new Point(141, 147);
            this.uC_DbComboBox2.Name = "uC_DbComboBox2";
            this.uC_DbComboBox2.NameInColumn = "";
            this.uC_DbComboBox2.PacketsForDataExchange = null;
            this.uC_DbComboBox2.PropertiesObject = null;
            this.uC_DbComboBox2.Size = new Size(386, 27);
            this.uC_DbComboBox2.SourceTableName = "";
            this.uC_DbComboBox2.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
            this.uC_DbComboBox2.TabIndex = 11;
            this.uC_DbComboBox2.ToolTipMsg1 = null;
            this.uC_DbComboBox2.ValueInColumn = "";
            this.uC_DbComboBox2.X = 141;
            this.uC_DbComboBox2.Y = 147;
            // 
            // uC_CheckBox1
            // 
            this.uC_CheckBox1.BitSetMask = 0L;
            this.uC_CheckBox1.ConnectionWithField = "";
            this.uC_CheckBox1.Description = "";
            this.uC_CheckBox1.InDesignMode = false;
            this.uC_CheckBox1.InitialState = false;
            this.uC_CheckBox1.IsMasterDataSource = false;
            this.uC_CheckBox1.Location = new Point(141, 180);
            this.uC_CheckBox1.Name = "uC_CheckBox1";
            this.uC_CheckBox1.PacketsForDataExchange = null;
            this.uC_CheckBox1.PropertiesObject = null;
            this.uC_CheckBox1.Size = new Size(65, 31);
            this.uC_CheckBox1.TabIndex = 12;
            this.uC_CheckBox1.X = 141;
            this.uC_CheckBox1.Y = 180;
            // 
            // uC_CheckBox2
            // 
            this.uC_CheckBox2.BitSetMask = 0L;
            this.uC_CheckBox2.ConnectionWithField = "";
            this.uC_CheckBox2.Description = "";
            this.uC_CheckBox2.InDesignMode = false;
            this.uC_CheckBox2.InitialState = false;
            this.uC_CheckBox2.IsMasterDataSource = false;
            this.uC_CheckBox2.Location = new Point(141, 217);
            this.uC_CheckBox2.Name = "uC_CheckBox2";
            this.uC_CheckBox2.PacketsForDataExchange = null;
            this.uC_CheckBox2.PropertiesObject = null;
            this.uC_CheckBox2.Size = new Size(65, 31);
            this.uC_CheckBox2.TabIndex = 13;
            this.uC_CheckBox2.X = 141;
            this.uC_CheckBox2.Y = 217;
            // 
            // UC_EthernetServices
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uC_Grid1);
            this.Name = "UC_EthernetServices";
            this.Size = new Size(1095, 646);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
