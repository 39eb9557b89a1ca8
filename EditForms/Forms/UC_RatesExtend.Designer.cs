namespace EditForms.Forms
{
	partial class UC_RatesExtend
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
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.uC_DbComboBox8 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox7 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox6 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox5 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox4 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox3 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.uC_DbComboBox2 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.uC_DatePicker1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker();
			this.labelG = new System.Windows.Forms.Label();
			this.labelA = new System.Windows.Forms.Label();
			this.labelF = new System.Windows.Forms.Label();
			this.labelD = new System.Windows.Forms.Label();
			this.labelE = new System.Windows.Forms.Label();
			this.labelC = new System.Windows.Forms.Label();
			this.labelB = new System.Windows.Forms.Label();
			this.uC_MaskedTextBox7 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox6 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox5 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox4 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox8, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox7, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox6, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox5, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox4, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox3, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.uC_DatePicker1, 1, 8);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(83, 195);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 9;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(337, 354);
			this.tableLayoutPanel1.TabIndex = 99;
			// 
			// uC_DbComboBox8
			// 
			this.uC_DbComboBox8.AllowedUserInputChars = "0|1";
			this.uC_DbComboBox8.AutoScroll = true;
			this.uC_DbComboBox8.CantBeBlank = false;
			this.uC_DbComboBox8.ConnectionWithField = "Options";
			this.uC_DbComboBox8.CustomItemsNames = "z potwierdzeniem;bez potwierdzenia";
			this.uC_DbComboBox8.CustomItemsValues = "0;1";
			this.uC_DbComboBox8.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox8.DefaultValue = null;
			this.uC_DbComboBox8.Description = "";
			this.uC_DbComboBox8.DummyCombobox = false;
			this.uC_DbComboBox8.ExcludeWhenSending = false;
			this.uC_DbComboBox8.InDesignMode = false;
			this.uC_DbComboBox8.IsMasterDataSource = false;
			this.uC_DbComboBox8.Location = new System.Drawing.Point(171, 283);
			this.uC_DbComboBox8.Name = "uC_DbComboBox8";
			this.uC_DbComboBox8.NameInColumn = "";
			this.uC_DbComboBox8.NoEmptyValue1 = false;
			this.uC_DbComboBox8.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox8.PropertiesObject = null;
			this.uC_DbComboBox8.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox8.SourceTableName = "";
			this.uC_DbComboBox8.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox8.TabIndex = 108;
			this.uC_DbComboBox8.ToolTipMsg1 = null;
			this.uC_DbComboBox8.Translate_ColumnWithName = "";
			this.uC_DbComboBox8.Translate_ColumnWithValue = "";
			this.uC_DbComboBox8.Translate_PacketTableName = "";
			this.uC_DbComboBox8.ValueInColumn = "";
			this.uC_DbComboBox8.X = 171;
			this.uC_DbComboBox8.Y = 283;
			// 
			// uC_DbComboBox7
			// 
			this.uC_DbComboBox7.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox7.AutoScroll = true;
			this.uC_DbComboBox7.CantBeBlank = false;
			this.uC_DbComboBox7.ConnectionWithField = "AttribG";
			this.uC_DbComboBox7.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox7.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox7.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox7.DefaultValue = null;
			this.uC_DbComboBox7.Description = "";
			this.uC_DbComboBox7.DummyCombobox = false;
			this.uC_DbComboBox7.ExcludeWhenSending = false;
			this.uC_DbComboBox7.InDesignMode = false;
			this.uC_DbComboBox7.IsMasterDataSource = false;
			this.uC_DbComboBox7.Location = new System.Drawing.Point(171, 243);
			this.uC_DbComboBox7.Name = "uC_DbComboBox7";
			this.uC_DbComboBox7.NameInColumn = "";
			this.uC_DbComboBox7.NoEmptyValue1 = false;
			this.uC_DbComboBox7.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox7.PropertiesObject = null;
			this.uC_DbComboBox7.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox7.SourceTableName = "";
			this.uC_DbComboBox7.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox7.TabIndex = 105;
			this.uC_DbComboBox7.ToolTipMsg1 = null;
			this.uC_DbComboBox7.Translate_ColumnWithName = "";
			this.uC_DbComboBox7.Translate_ColumnWithValue = "";
			this.uC_DbComboBox7.Translate_PacketTableName = "";
			this.uC_DbComboBox7.ValueInColumn = "";
			this.uC_DbComboBox7.X = 171;
			this.uC_DbComboBox7.Y = 243;
			// 
			// uC_DbComboBox6
			// 
			this.uC_DbComboBox6.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox6.AutoScroll = true;
			this.uC_DbComboBox6.CantBeBlank = false;
			this.uC_DbComboBox6.ConnectionWithField = "AttribF";
			this.uC_DbComboBox6.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox6.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox6.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox6.DefaultValue = null;
			this.uC_DbComboBox6.Description = "";
			this.uC_DbComboBox6.DummyCombobox = false;
			this.uC_DbComboBox6.ExcludeWhenSending = false;
			this.uC_DbComboBox6.InDesignMode = false;
			this.uC_DbComboBox6.IsMasterDataSource = false;
			this.uC_DbComboBox6.Location = new System.Drawing.Point(171, 203);
			this.uC_DbComboBox6.Name = "uC_DbComboBox6";
			this.uC_DbComboBox6.NameInColumn = "";
			this.uC_DbComboBox6.NoEmptyValue1 = false;
			this.uC_DbComboBox6.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox6.PropertiesObject = null;
			this.uC_DbComboBox6.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox6.SourceTableName = "";
			this.uC_DbComboBox6.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox6.TabIndex = 104;
			this.uC_DbComboBox6.ToolTipMsg1 = null;
			this.uC_DbComboBox6.Translate_ColumnWithName = "";
			this.uC_DbComboBox6.Translate_ColumnWithValue = "";
			this.uC_DbComboBox6.Translate_PacketTableName = "";
			this.uC_DbComboBox6.ValueInColumn = "";
			this.uC_DbComboBox6.X = 171;
			this.uC_DbComboBox6.Y = 203;
			// 
			// uC_DbComboBox5
			// 
			this.uC_DbComboBox5.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox5.AutoScroll = true;
			this.uC_DbComboBox5.CantBeBlank = false;
			this.uC_DbComboBox5.ConnectionWithField = "AttribE";
			this.uC_DbComboBox5.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox5.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox5.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox5.DefaultValue = null;
			this.uC_DbComboBox5.Description = "";
			this.uC_DbComboBox5.DummyCombobox = false;
			this.uC_DbComboBox5.ExcludeWhenSending = false;
			this.uC_DbComboBox5.InDesignMode = false;
			this.uC_DbComboBox5.IsMasterDataSource = false;
			this.uC_DbComboBox5.Location = new System.Drawing.Point(171, 163);
			this.uC_DbComboBox5.Name = "uC_DbComboBox5";
			this.uC_DbComboBox5.NameInColumn = "";
			this.uC_DbComboBox5.NoEmptyValue1 = false;
			this.uC_DbComboBox5.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox5.PropertiesObject = null;
			this.uC_DbComboBox5.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox5.SourceTableName = "";
			this.uC_DbComboBox5.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox5.TabIndex = 103;
			this.uC_DbComboBox5.ToolTipMsg1 = null;
			this.uC_DbComboBox5.Translate_ColumnWithName = "";
			this.uC_DbComboBox5.Translate_ColumnWithValue = "";
			this.uC_DbComboBox5.Translate_PacketTableName = "";
			this.uC_DbComboBox5.ValueInColumn = "";
			this.uC_DbComboBox5.X = 171;
			this.uC_DbComboBox5.Y = 163;
			// 
			// uC_DbComboBox4
			// 
			this.uC_DbComboBox4.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox4.AutoScroll = true;
			this.uC_DbComboBox4.CantBeBlank = false;
			this.uC_DbComboBox4.ConnectionWithField = "AttribD";
			this.uC_DbComboBox4.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox4.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox4.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox4.DefaultValue = null;
			this.uC_DbComboBox4.Description = "";
			this.uC_DbComboBox4.DummyCombobox = false;
			this.uC_DbComboBox4.ExcludeWhenSending = false;
			this.uC_DbComboBox4.InDesignMode = false;
			this.uC_DbComboBox4.IsMasterDataSource = false;
			this.uC_DbComboBox4.Location = new System.Drawing.Point(171, 123);
			this.uC_DbComboBox4.Name = "uC_DbComboBox4";
			this.uC_DbComboBox4.NameInColumn = "";
			this.uC_DbComboBox4.NoEmptyValue1 = false;
			this.uC_DbComboBox4.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox4.PropertiesObject = null;
			this.uC_DbComboBox4.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox4.SourceTableName = "";
			this.uC_DbComboBox4.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox4.TabIndex = 102;
			this.uC_DbComboBox4.ToolTipMsg1 = null;
			this.uC_DbComboBox4.Translate_ColumnWithName = "";
			this.uC_DbComboBox4.Translate_ColumnWithValue = "";
			this.uC_DbComboBox4.Translate_PacketTableName = "";
			this.uC_DbComboBox4.ValueInColumn = "";
			this.uC_DbComboBox4.X = 171;
			this.uC_DbComboBox4.Y = 123;
			// 
			// uC_DbComboBox3
			// 
			this.uC_DbComboBox3.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox3.AutoScroll = true;
			this.uC_DbComboBox3.CantBeBlank = false;
			this.uC_DbComboBox3.ConnectionWithField = "AttribC";
			this.uC_DbComboBox3.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox3.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox3.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox3.DefaultValue = null;
			this.uC_DbComboBox3.Description = "";
			this.uC_DbComboBox3.DummyCombobox = false;
			this.uC_DbComboBox3.ExcludeWhenSending = false;
			this.uC_DbComboBox3.InDesignMode = false;
			this.uC_DbComboBox3.IsMasterDataSource = false;
			this.uC_DbComboBox3.Location = new System.Drawing.Point(171, 83);
			this.uC_DbComboBox3.Name = "uC_DbComboBox3";
			this.uC_DbComboBox3.NameInColumn = "";
			this.uC_DbComboBox3.NoEmptyValue1 = false;
			this.uC_DbComboBox3.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox3.PropertiesObject = null;
			this.uC_DbComboBox3.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox3.SourceTableName = "";
			this.uC_DbComboBox3.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox3.TabIndex = 101;
			this.uC_DbComboBox3.ToolTipMsg1 = null;
			this.uC_DbComboBox3.Translate_ColumnWithName = "";
			this.uC_DbComboBox3.Translate_ColumnWithValue = "";
			this.uC_DbComboBox3.Translate_PacketTableName = "";
			this.uC_DbComboBox3.ValueInColumn = "";
			this.uC_DbComboBox3.X = 171;
			this.uC_DbComboBox3.Y = 83;
			// 
			// uC_DbComboBox2
			// 
			this.uC_DbComboBox2.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox2.AutoScroll = true;
			this.uC_DbComboBox2.CantBeBlank = false;
			this.uC_DbComboBox2.ConnectionWithField = "AttribB";
			this.uC_DbComboBox2.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox2.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox2.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox2.DefaultValue = null;
			this.uC_DbComboBox2.Description = "";
			this.uC_DbComboBox2.DummyCombobox = false;
			this.uC_DbComboBox2.ExcludeWhenSending = false;
			this.uC_DbComboBox2.InDesignMode = false;
			this.uC_DbComboBox2.IsMasterDataSource = false;
			this.uC_DbComboBox2.Location = new System.Drawing.Point(171, 43);
			this.uC_DbComboBox2.Name = "uC_DbComboBox2";
			this.uC_DbComboBox2.NameInColumn = "";
			this.uC_DbComboBox2.NoEmptyValue1 = false;
			this.uC_DbComboBox2.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox2.PropertiesObject = null;
			this.uC_DbComboBox2.Size = new System.Drawing.Size(162, 27);
			this.uC_DbComboBox2.SourceTableName = "";
			this.uC_DbComboBox2.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox2.TabIndex = 100;
			this.uC_DbComboBox2.ToolTipMsg1 = null;
			this.uC_DbComboBox2.Translate_ColumnWithName = "";
			this.uC_DbComboBox2.Translate_ColumnWithValue = "";
			this.uC_DbComboBox2.Translate_PacketTableName = "";
			this.uC_DbComboBox2.ValueInColumn = "";
			this.uC_DbComboBox2.X = 171;
			this.uC_DbComboBox2.Y = 43;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(101, 16);
			this.label1.TabIndex = 92;
			this.label1.Text = "Atrybut stawki A";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label2.Location = new System.Drawing.Point(3, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 16);
			this.label2.TabIndex = 93;
			this.label2.Text = "Atrybut stawki B";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label6.Location = new System.Drawing.Point(3, 200);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 97;
			this.label6.Text = "Atrybut stawki F";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label3.Location = new System.Drawing.Point(3, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(101, 16);
			this.label3.TabIndex = 94;
			this.label3.Text = "Atrybut stawki C";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label5.Location = new System.Drawing.Point(3, 160);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(101, 16);
			this.label5.TabIndex = 96;
			this.label5.Text = "Atrybut stawki E";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label4.Location = new System.Drawing.Point(3, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(102, 16);
			this.label4.TabIndex = 95;
			this.label4.Text = "Atrybut stawki D";
			// 
			// uC_DbComboBox1
			// 
			this.uC_DbComboBox1.AllowedUserInputChars = "0|1|2|3|4";
			this.uC_DbComboBox1.AutoScroll = true;
			this.uC_DbComboBox1.CantBeBlank = false;
			this.uC_DbComboBox1.ConnectionWithField = "AttribA";
			this.uC_DbComboBox1.CustomItemsNames = "stawka normalna procentowa;stawka nieużywana;stawka zwolniona;stawka ryczałtowa" +
    " procentowa;stawka typu ryczałt";
			this.uC_DbComboBox1.CustomItemsValues = "0;1;2;3;4";
			this.uC_DbComboBox1.DatasourceQueryWhereConditionAddon = null;
			this.uC_DbComboBox1.DefaultValue = null;
			this.uC_DbComboBox1.Description = "";
			this.uC_DbComboBox1.DummyCombobox = false;
			this.uC_DbComboBox1.ExcludeWhenSending = false;
			this.uC_DbComboBox1.InDesignMode = false;
			this.uC_DbComboBox1.IsMasterDataSource = false;
			this.uC_DbComboBox1.Location = new System.Drawing.Point(171, 3);
			this.uC_DbComboBox1.Name = "uC_DbComboBox1";
			this.uC_DbComboBox1.NameInColumn = "";
			this.uC_DbComboBox1.NoEmptyValue1 = false;
			this.uC_DbComboBox1.PacketsForDataExchange = "0#01";
			this.uC_DbComboBox1.PropertiesObject = null;
			this.uC_DbComboBox1.Size = new System.Drawing.Size(163, 27);
			this.uC_DbComboBox1.SourceTableName = "";
			this.uC_DbComboBox1.SourceType = ComponentsLib.DesignUserControls.UC_DbComboBox.SourceTypes.CustomListAsItems;
			this.uC_DbComboBox1.TabIndex = 99;
			this.uC_DbComboBox1.ToolTipMsg1 = null;
			this.uC_DbComboBox1.Translate_ColumnWithName = "";
			this.uC_DbComboBox1.Translate_ColumnWithValue = "";
			this.uC_DbComboBox1.Translate_PacketTableName = "";
			this.uC_DbComboBox1.ValueInColumn = "";
			this.uC_DbComboBox1.X = 171;
			this.uC_DbComboBox1.Y = 3;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label7.Location = new System.Drawing.Point(3, 240);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 16);
			this.label7.TabIndex = 98;
			this.label7.Text = "Atrybut stawki G";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label8.Location = new System.Drawing.Point(3, 280);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(102, 16);
			this.label8.TabIndex = 106;
			this.label8.Text = "Opcje aktywacji";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label9.Location = new System.Drawing.Point(3, 320);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(129, 16);
			this.label9.TabIndex = 107;
			this.label9.Text = "Data/Czas aktywacji";
			// 
			// uC_DatePicker1
			// 
			this.uC_DatePicker1.AutoScroll = true;
			this.uC_DatePicker1.BitSetMask = 0L;
			this.uC_DatePicker1.ConnectionWithField = "DateActivation";
			this.uC_DatePicker1.DateMask = "yyyyMMddHHmm";
			this.uC_DatePicker1.Description = "";
			this.uC_DatePicker1.DisplayDateMask = "yyyy-MM-dd HH:mm";
			this.uC_DatePicker1.ExcludeWhenSending = false;
			this.uC_DatePicker1.InDesignMode = false;
			this.uC_DatePicker1.InitialState = false;
			this.uC_DatePicker1.IsMasterDataSource = false;
			this.uC_DatePicker1.Location = new System.Drawing.Point(171, 323);
			this.uC_DatePicker1.Name = "uC_DatePicker1";
			this.uC_DatePicker1.PacketsForDataExchange = "0#01";
			this.uC_DatePicker1.Pause = false;
			this.uC_DatePicker1.PropertiesObject = null;
			this.uC_DatePicker1.Size = new System.Drawing.Size(163, 30);
			this.uC_DatePicker1.TabIndex = 109;
			this.uC_DatePicker1.X = 171;
			this.uC_DatePicker1.Y = 323;
			// 
			// labelG
			// 
			this.labelG.AutoSize = true;
			this.labelG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelG.Location = new System.Drawing.Point(119, 158);
			this.labelG.Name = "labelG";
			this.labelG.Size = new System.Drawing.Size(65, 16);
			this.labelG.TabIndex = 76;
			this.labelG.Text = "Stawka G";
			// 
			// labelA
			// 
			this.labelA.AutoSize = true;
			this.labelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelA.Location = new System.Drawing.Point(120, 2);
			this.labelA.Name = "labelA";
			this.labelA.Size = new System.Drawing.Size(64, 16);
			this.labelA.TabIndex = 70;
			this.labelA.Text = "Stawka A";
			// 
			// labelF
			// 
			this.labelF.AutoSize = true;
			this.labelF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelF.Location = new System.Drawing.Point(121, 132);
			this.labelF.Name = "labelF";
			this.labelF.Size = new System.Drawing.Size(63, 16);
			this.labelF.TabIndex = 75;
			this.labelF.Text = "Stawka F";
			// 
			// labelD
			// 
			this.labelD.AutoSize = true;
			this.labelD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelD.Location = new System.Drawing.Point(119, 80);
			this.labelD.Name = "labelD";
			this.labelD.Size = new System.Drawing.Size(65, 16);
			this.labelD.TabIndex = 73;
			this.labelD.Text = "Stawka D";
			// 
			// labelE
			// 
			this.labelE.AutoSize = true;
			this.labelE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelE.Location = new System.Drawing.Point(120, 106);
			this.labelE.Name = "labelE";
			this.labelE.Size = new System.Drawing.Size(64, 16);
			this.labelE.TabIndex = 74;
			this.labelE.Text = "Stawka E";
			// 
			// labelC
			// 
			this.labelC.AutoSize = true;
			this.labelC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelC.Location = new System.Drawing.Point(120, 54);
			this.labelC.Name = "labelC";
			this.labelC.Size = new System.Drawing.Size(64, 16);
			this.labelC.TabIndex = 72;
			this.labelC.Text = "Stawka C";
			// 
			// labelB
			// 
			this.labelB.AutoSize = true;
			this.labelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelB.Location = new System.Drawing.Point(120, 28);
			this.labelB.Name = "labelB";
			this.labelB.Size = new System.Drawing.Size(64, 16);
			this.labelB.TabIndex = 71;
			this.labelB.Text = "Stawka B";
			// 
			// uC_MaskedTextBox7
			// 
			this.uC_MaskedTextBox7.AutoScroll = true;
			this.uC_MaskedTextBox7.CantBeBlank = false;
			this.uC_MaskedTextBox7.ConnectionWithField = "G";
			this.uC_MaskedTextBox7.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox7.DefaultValue = "0";
			this.uC_MaskedTextBox7.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox7.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox7.Description = "";
			this.uC_MaskedTextBox7.ExcludeWhenSending = false;
			this.uC_MaskedTextBox7.InDesignMode = false;
			this.uC_MaskedTextBox7.InputMask = "";
			this.uC_MaskedTextBox7.IsMasterDataSource = false;
			this.uC_MaskedTextBox7.IsName = false;
			this.uC_MaskedTextBox7.Location = new System.Drawing.Point(190, 158);
			this.uC_MaskedTextBox7.Name = "uC_MaskedTextBox7";
			this.uC_MaskedTextBox7.PacketsForDataExchange = "0#01";
			this.uC_MaskedTextBox7.PropertiesObject = null;
			this.uC_MaskedTextBox7.RegexValidator = "";
			this.uC_MaskedTextBox7.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox7.TabIndex = 91;
			this.uC_MaskedTextBox7.ToolTipMsg1 = null;
			this.uC_MaskedTextBox7.TwoCodes1 = false;
			this.uC_MaskedTextBox7.Value = "0";
			this.uC_MaskedTextBox7.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox7.X = 190;
			this.uC_MaskedTextBox7.Y = 158;
			// 
			// uC_MaskedTextBox6
			// 
			this.uC_MaskedTextBox6.AutoScroll = true;
			this.uC_MaskedTextBox6.CantBeBlank = false;
			this.uC_MaskedTextBox6.ConnectionWithField = "F";
			this.uC_MaskedTextBox6.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox6.DefaultValue = "0";
			this.uC_MaskedTextBox6.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox6.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox6.Description = "";
			this.uC_MaskedTextBox6.ExcludeWhenSending = false;
			this.uC_MaskedTextBox6.InDesignMode = false;
			this.uC_MaskedTextBox6.InputMask = "";
			this.uC_MaskedTextBox6.IsMasterDataSource = false;
			this.uC_MaskedTextBox6.IsName = false;
			this.uC_MaskedTextBox6.Location = new System.Drawing.Point(191, 132);
			this.uC_MaskedTextBox6.Name = "uC_MaskedTextBox6";
			this.uC_MaskedTextBox6.PacketsForDataExchange = "0#01";
			this.uC_MaskedTextBox6.PropertiesObject = null;
			this.uC_MaskedTextBox6.RegexValidator = "";
			this.uC_MaskedTextBox6.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox6.TabIndex = 90;
			this.uC_MaskedTextBox6.ToolTipMsg1 = null;
			this.uC_MaskedTextBox6.TwoCodes1 = false;
			this.uC_MaskedTextBox6.Value = "0";
			this.uC_MaskedTextBox6.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox6.X = 191;
			this.uC_MaskedTextBox6.Y = 132;
			// 
			// uC_MaskedTextBox5
			// 
			this.uC_MaskedTextBox5.AutoScroll = true;
			this.uC_MaskedTextBox5.CantBeBlank = false;
			this.uC_MaskedTextBox5.ConnectionWithField = "E";
			this.uC_MaskedTextBox5.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox5.DefaultValue = "0";
			this.uC_MaskedTextBox5.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox5.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox5.Description = "";
			this.uC_MaskedTextBox5.ExcludeWhenSending = false;
			this.uC_MaskedTextBox5.InDesignMode = false;
			this.uC_MaskedTextBox5.InputMask = "";
			this.uC_MaskedTextBox5.IsMasterDataSource = false;
			this.uC_MaskedTextBox5.IsName = false;
			this.uC_MaskedTextBox5.Location = new System.Drawing.Point(190, 106);
			this.uC_MaskedTextBox5.Name = "uC_MaskedTextBox5";
			this.uC_MaskedTextBox5.PacketsForDataExchange = "0#01";
			this.uC_MaskedTextBox5.PropertiesObject = null;
			this.uC_MaskedTextBox5.RegexValidator = "";
			this.uC_MaskedTextBox5.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox5.TabIndex = 89;
			this.uC_MaskedTextBox5.ToolTipMsg1 = null;
			this.uC_MaskedTextBox5.TwoCodes1 = false;
			this.uC_MaskedTextBox5.Value = "0";
			this.uC_MaskedTextBox5.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox5.X = 190;
			this.uC_MaskedTextBox5.Y = 106;
			// 
			// uC_MaskedTextBox4
			// 
			this.uC_MaskedTextBox4.AutoScroll = true;
			this.uC_MaskedTextBox4.CantBeBlank = false;
			this.uC_MaskedTextBox4.ConnectionWithField = "D";
			this.uC_MaskedTextBox4.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox4.DefaultValue = "0";
			this.uC_MaskedTextBox4.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox4.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox4.Description = "";
			this.uC_MaskedTextBox4.ExcludeWhenSending = false;
			this.uC_MaskedTextBox4.InDesignMode = false;
			this.uC_MaskedTextBox4.InputMask = "";
			this.uC_MaskedTextBox4.IsMasterDataSource = false;
			this.uC_MaskedTextBox4.IsName = false;
			this.uC_MaskedTextBox4.Location = new System.Drawing.Point(191, 80);
			this.uC_MaskedTextBox4.Name = "uC_MaskedTextBox4";
			this.uC_MaskedTextBox4.PacketsForDataExchange = "0#01";
			this.uC_MaskedTextBox4.PropertiesObject = null;
			this.uC_MaskedTextBox4.RegexValidator = "";
			this.uC_MaskedTextBox4.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox4.TabIndex = 88;
			this.uC_MaskedTextBox4.ToolTipMsg1 = null;
			this.uC_MaskedTextBox4.TwoCodes1 = false;
			this.uC_MaskedTextBox4.Value = "0";
			this.uC_MaskedTextBox4.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox4.X = 191;
			this.uC_MaskedTextBox4.Y = 80;
			// 
			// uC_MaskedTextBox3
			// 
			this.uC_MaskedTextBox3.AutoScroll = true;
			this.uC_MaskedTextBox3.CantBeBlank = false;
			this.uC_MaskedTextBox3.ConnectionWithField = "C";
			this.uC_MaskedTextBox3.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox3.DefaultValue = "0";
			this.uC_MaskedTextBox3.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox3.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox3.Description = "";
			this.uC_MaskedTextBox3.ExcludeWhenSending = false;
			this.uC_MaskedTextBox3.InDesignMode = false;
			this.uC_MaskedTextBox3.InputMask = "";
			this.uC_MaskedTextBox3.IsMasterDataSource = false;
			this.uC_MaskedTextBox3.IsName = false;
			this.uC_MaskedTextBox3.Location = new System.Drawing.Point(191, 54);
			this.uC_MaskedTextBox3.Name = "uC_MaskedTextBox3";
			this.uC_MaskedTextBox3.PacketsForDataExchange = "";
			this.uC_MaskedTextBox3.PropertiesObject = null;
			this.uC_MaskedTextBox3.RegexValidator = "";
			this.uC_MaskedTextBox3.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox3.TabIndex = 87;
			this.uC_MaskedTextBox3.ToolTipMsg1 = null;
			this.uC_MaskedTextBox3.TwoCodes1 = false;
			this.uC_MaskedTextBox3.Value = "0";
			this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox3.X = 191;
			this.uC_MaskedTextBox3.Y = 54;
			// 
			// uC_MaskedTextBox2
			// 
			this.uC_MaskedTextBox2.AutoScroll = true;
			this.uC_MaskedTextBox2.CantBeBlank = false;
			this.uC_MaskedTextBox2.ConnectionWithField = "B";
			this.uC_MaskedTextBox2.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox2.DefaultValue = "0";
			this.uC_MaskedTextBox2.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox2.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox2.Description = "";
			this.uC_MaskedTextBox2.ExcludeWhenSending = false;
			this.uC_MaskedTextBox2.InDesignMode = false;
			this.uC_MaskedTextBox2.InputMask = "";
			this.uC_MaskedTextBox2.IsMasterDataSource = false;
			this.uC_MaskedTextBox2.IsName = false;
			this.uC_MaskedTextBox2.Location = new System.Drawing.Point(191, 28);
			this.uC_MaskedTextBox2.Name = "uC_MaskedTextBox2";
			this.uC_MaskedTextBox2.PacketsForDataExchange = "";
			this.uC_MaskedTextBox2.PropertiesObject = null;
			this.uC_MaskedTextBox2.RegexValidator = "";
			this.uC_MaskedTextBox2.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox2.TabIndex = 86;
			this.uC_MaskedTextBox2.ToolTipMsg1 = null;
			this.uC_MaskedTextBox2.TwoCodes1 = false;
			this.uC_MaskedTextBox2.Value = "0";
			this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox2.X = 191;
			this.uC_MaskedTextBox2.Y = 28;
			// 
			// uC_MaskedTextBox1
			// 
			this.uC_MaskedTextBox1.AutoScroll = true;
			this.uC_MaskedTextBox1.CantBeBlank = false;
			this.uC_MaskedTextBox1.ConnectionWithField = "A";
			this.uC_MaskedTextBox1.DefaultCanBeNextValueFromDB = false;
			this.uC_MaskedTextBox1.DefaultValue = "0";
			this.uC_MaskedTextBox1.DefaultValueAsNextValueFromDB = false;
			this.uC_MaskedTextBox1.GetNextFromDB_Method = ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault.GetNextFromDBMetod.MANUAL;
			this.uC_MaskedTextBox1.Description = "";
			this.uC_MaskedTextBox1.ExcludeWhenSending = false;
			this.uC_MaskedTextBox1.InDesignMode = false;
			this.uC_MaskedTextBox1.InputMask = "";
			this.uC_MaskedTextBox1.IsMasterDataSource = false;
			this.uC_MaskedTextBox1.IsName = false;
			this.uC_MaskedTextBox1.Location = new System.Drawing.Point(191, 0);
			this.uC_MaskedTextBox1.Name = "uC_MaskedTextBox1";
			this.uC_MaskedTextBox1.PacketsForDataExchange = "A#24";
			this.uC_MaskedTextBox1.PropertiesObject = null;
			this.uC_MaskedTextBox1.RegexValidator = "";
			this.uC_MaskedTextBox1.Size = new System.Drawing.Size(154, 31);
			this.uC_MaskedTextBox1.TabIndex = 85;
			this.uC_MaskedTextBox1.ToolTipMsg1 = null;
			this.uC_MaskedTextBox1.TwoCodes1 = false;
			this.uC_MaskedTextBox1.Value = "0";
			this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
			this.uC_MaskedTextBox1.X = 191;
			this.uC_MaskedTextBox1.Y = 0;
			// 
			// UC_RatesExtend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.uC_MaskedTextBox7);
			this.Controls.Add(this.uC_MaskedTextBox6);
			this.Controls.Add(this.uC_MaskedTextBox5);
			this.Controls.Add(this.uC_MaskedTextBox4);
			this.Controls.Add(this.uC_MaskedTextBox3);
			this.Controls.Add(this.uC_MaskedTextBox2);
			this.Controls.Add(this.uC_MaskedTextBox1);
			this.Controls.Add(this.labelG);
			this.Controls.Add(this.labelA);
			this.Controls.Add(this.labelF);
			this.Controls.Add(this.labelD);
			this.Controls.Add(this.labelE);
			this.Controls.Add(this.labelC);
			this.Controls.Add(this.labelB);
			this.Name = "UC_RatesExtend";
			this.Size = new System.Drawing.Size(819, 584);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label labelG;
		private System.Windows.Forms.Label labelA;
		private System.Windows.Forms.Label labelF;
		private System.Windows.Forms.Label labelD;
		private System.Windows.Forms.Label labelE;
		private System.Windows.Forms.Label labelC;
		private System.Windows.Forms.Label labelB;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox4;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox5;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox6;
		private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox8;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox7;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox6;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox5;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox4;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox3;
		private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private ComponentsLib.DesignUserControls.UniversalUC.UC_DatePicker uC_DatePicker1;
	}
}
