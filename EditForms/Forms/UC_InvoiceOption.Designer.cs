namespace EditForms.Forms
{
partial class UC_InvoiceOption
{
   /// <summary>
   /// Labels sit in column 0 and inputs in column 1, so row n pairs label(n+1) with
   /// uC_CheckBox(n+1); label17 and label18 head rows 16 and 17.
   /// </summary>
   System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
   System.Windows.Forms.Label label1;
   /// <summary>
   /// Each of the sixteen boxes owns one bit of "Option": BitSetMask is 1 &lt;&lt; (n - 1), so box
   /// 5 uses 16 and box 16 uses 32768. Reusing a mask makes two boxes share one bit.
   /// </summary>
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox1;
   System.Windows.Forms.Label label2;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox2;
   System.Windows.Forms.Label label3;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox3;
   System.Windows.Forms.Label label4;
   System.Windows.Forms.Label label17;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox4;
   System.Windows.Forms.Label label5;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox5;
   System.Windows.Forms.Label label6;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox6;
   System.Windows.Forms.Label label7;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox7;
   System.Windows.Forms.Label label8;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox8;
   System.Windows.Forms.Label label9;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox9;
   System.Windows.Forms.Label label10;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox10;
   System.Windows.Forms.Label label11;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox11;
   System.Windows.Forms.Label label12;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox12;
   System.Windows.Forms.Label label13;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox13;
   System.Windows.Forms.Label label14;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox14;
   System.Windows.Forms.Label label15;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox15;
   System.Windows.Forms.Label label16;
   ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox16;
   /// <summary>
   /// Writes "NumberType" as 0 to 3, matched by position to the four item names; a choice is
   /// required.
   /// </summary>
   private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
   System.Windows.Forms.Label label18;
   /// <summary>
   /// Writes "Copy"; the validator accepts exactly one digit, 0 to 9, and blank is refused.
   /// </summary>
   private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
   /// <summary> 
   /// Wymagana zmienna projektanta.
   /// </summary>
   private System.ComponentModel.IContainer components = null;

   /// <summary> 
   /// Wyczyść wszystkie używane zasoby.
   /// </summary>
   /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
   protected override void Dispose(bool disposing)
   {
      if(disposing && (components != null))
      {
         components.Dispose();
      }
    
      base.Dispose(disposing);
   }

   #region Kod wygenerowany przez Projektanta składników
   /// <summary> 
   /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
   /// jej zawartości w edytorze kodu.
   /// </summary>
   private void InitializeComponent()
   {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_InvoiceOption));
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      label18 = new System.Windows.Forms.Label();
      label17 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      uC_CheckBox1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label2 = new System.Windows.Forms.Label();
      uC_CheckBox2 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label3 = new System.Windows.Forms.Label();
      uC_CheckBox3 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label4 = new System.Windows.Forms.Label();
      uC_CheckBox4 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label5 = new System.Windows.Forms.Label();
      uC_CheckBox5 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label6 = new System.Windows.Forms.Label();
      uC_CheckBox6 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label7 = new System.Windows.Forms.Label();
      uC_CheckBox7 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label8 = new System.Windows.Forms.Label();
      uC_CheckBox8 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label9 = new System.Windows.Forms.Label();
      uC_CheckBox9 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label10 = new System.Windows.Forms.Label();
      uC_CheckBox10 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label11 = new System.Windows.Forms.Label();
      uC_CheckBox11 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label12 = new System.Windows.Forms.Label();
      uC_CheckBox12 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label13 = new System.Windows.Forms.Label();
      uC_CheckBox13 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label14 = new System.Windows.Forms.Label();
      uC_CheckBox14 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label15 = new System.Windows.Forms.Label();
      uC_CheckBox15 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      label16 = new System.Windows.Forms.Label();
      uC_CheckBox16 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
      uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
      uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
      tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
      tableLayoutPanel1.Controls.Add(label18, 0, 17);
      tableLayoutPanel1.Controls.Add(label17, 0, 16);
      tableLayoutPanel1.Controls.Add(label1, 0, 0);
      tableLayoutPanel1.Controls.Add(uC_CheckBox1, 1, 0);
      tableLayoutPanel1.Controls.Add(label2, 0, 1);
      tableLayoutPanel1.Controls.Add(uC_CheckBox2, 1, 1);
      tableLayoutPanel1.Controls.Add(label3, 0, 2);
      tableLayoutPanel1.Controls.Add(uC_CheckBox3, 1, 2);
      tableLayoutPanel1.Controls.Add(label4, 0, 3);
      tableLayoutPanel1.Controls.Add(uC_CheckBox4, 1, 3);
      tableLayoutPanel1.Controls.Add(label5, 0, 4);
      tableLayoutPanel1.Controls.Add(uC_CheckBox5, 1, 4);
      tableLayoutPanel1.Controls.Add(label6, 0, 5);
      tableLayoutPanel1.Controls.Add(uC_CheckBox6, 1, 5);
      tableLayoutPanel1.Controls.Add(label7, 0, 6);
      tableLayoutPanel1.Controls.Add(uC_CheckBox7, 1, 6);
      tableLayoutPanel1.Controls.Add(label8, 0, 7);
      tableLayoutPanel1.Controls.Add(uC_CheckBox8, 1, 7);
      tableLayoutPanel1.Controls.Add(label9, 0, 8);
      tableLayoutPanel1.Controls.Add(uC_CheckBox9, 1, 8);
      tableLayoutPanel1.Controls.Add(label10, 0, 9);
      tableLayoutPanel1.Controls.Add(uC_CheckBox10, 1, 9);
      tableLayoutPanel1.Controls.Add(label11, 0, 10);
      tableLayoutPanel1.Controls.Add(uC_CheckBox11, 1, 10);
      tableLayoutPanel1.Controls.Add(label12, 0, 11);
      tableLayoutPanel1.Controls.Add(uC_CheckBox12, 1, 11);
      tableLayoutPanel1.Controls.Add(label13, 0, 12);
      tableLayoutPanel1.Controls.Add(uC_CheckBox13, 1, 12);
      tableLayoutPanel1.Controls.Add(label14, 0, 13);
      tableLayoutPanel1.Controls.Add(uC_CheckBox14, 1, 13);
      tableLayoutPanel1.Controls.Add(label15, 0, 14);
      tableLayoutPanel1.Controls.Add(uC_CheckBox15, 1, 14);
      tableLayoutPanel1.Controls.Add(label16, 0, 15);
      tableLayoutPanel1.Controls.Add(uC_CheckBox16, 1, 15);
      tableLayoutPanel1.Controls.Add(uC_DbComboBox1, 1, 16);
      tableLayoutPanel1.Controls.Add(uC_MaskedTextBox1, 1, 17);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // label18
      // 
      resources.ApplyResources(label18, "label18");
      label18.Name = "label18";
      // 
      // label17
      // 
      resources.ApplyResources(label17, "label17");
      label17.Name = "label17";
      // 
      // label1
      // 
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      // 
      // uC_CheckBox1
      // 
      resources.ApplyResources(uC_CheckBox1, "uC_CheckBox1");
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
      this.uC_CheckBox1.X = 235;
      this.uC_CheckBox1.Y = 3;
      // 
      // label2
      // 
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // 
      // uC_CheckBox2
      // 
      resources.ApplyResources(uC_CheckBox2, "uC_CheckBox2");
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
      this.uC_CheckBox2.X = 235;
      this.uC_CheckBox2.Y = 33;
      // 
      // label3
      // 
      resources.ApplyResources(label3, "label3");
      label3.Name = "label3";
      // 
      // uC_CheckBox3
      // 
      resources.ApplyResources(uC_CheckBox3, "uC_CheckBox3");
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
      this.uC_CheckBox3.X = 235;
      this.uC_CheckBox3.Y = 63;
      // 
      // label4
      // 
      resources.ApplyResources(label4, "label4");
      label4.Name = "label4";
      // 
      // uC_CheckBox4
      // 
      resources.ApplyResources(uC_CheckBox4, "uC_CheckBox4");
      this.uC_CheckBox4.BitSetMask = 8L;
      this.uC_CheckBox4.ConnectionWithField = "Option";
      this.uC_CheckBox4.Description = "";
      this.uC_CheckBox4.ExcludeWhenSending = false;
      this.uC_CheckBox4.InDesignMode = false;
      this.uC_CheckBox4.InitialState = false;
      this.uC_CheckBox4.IsChecked = false;
      this.uC_CheckBox4.IsMasterDataSource = false;
      this.uC_CheckBox4.Name = "uC_CheckBox4";
      this.uC_CheckBox4.PacketsForDataExchange = null;
      this.uC_CheckBox4.PropertiesObject = null;
      this.uC_CheckBox4.X = 235;
      this.uC_CheckBox4.Y = 93;
      // 
      // label5
      // 
      resources.ApplyResources(label5, "label5");
      label5.Name = "label5";
      // 
      // uC_CheckBox5
      // 
      resources.ApplyResources(uC_CheckBox5, "uC_CheckBox5");
      this.uC_CheckBox5.BitSetMask = 16L;
      this.uC_CheckBox5.ConnectionWithField = "Option";
      this.uC_CheckBox5.Description = "";
      this.uC_CheckBox5.ExcludeWhenSending = false;
      this.uC_CheckBox5.InDesignMode = false;
      this.uC_CheckBox5.InitialState = false;
      this.uC_CheckBox5.IsChecked = false;
      this.uC_CheckBox5.IsMasterDataSource = false;
      this.uC_CheckBox5.Name = "uC_CheckBox5";
      this.uC_CheckBox5.PacketsForDataExchange = null;
      this.uC_CheckBox5.PropertiesObject = null;
      this.uC_CheckBox5.X = 235;
      this.uC_CheckBox5.Y = 123;
      // 
      // label6
      // 
      resources.ApplyResources(label6, "label6");
      label6.Name = "label6";
      // 
      // uC_CheckBox6
      // 
      resources.ApplyResources(uC_CheckBox6, "uC_CheckBox6");
      this.uC_CheckBox6.BitSetMask = 32L;
      this.uC_CheckBox6.ConnectionWithField = "Option";
      this.uC_CheckBox6.Description = "";
      this.uC_CheckBox6.ExcludeWhenSending = false;
      this.uC_CheckBox6.InDesignMode = false;
      this.uC_CheckBox6.InitialState = false;
      this.uC_CheckBox6.IsChecked = false;
      this.uC_CheckBox6.IsMasterDataSource = false;
      this.uC_CheckBox6.Name = "uC_CheckBox6";
      this.uC_CheckBox6.PacketsForDataExchange = null;
      this.uC_CheckBox6.PropertiesObject = null;
      this.uC_CheckBox6.X = 235;
      this.uC_CheckBox6.Y = 153;
      // 
      // label7
      // 
      resources.ApplyResources(label7, "label7");
      label7.Name = "label7";
      // 
      // uC_CheckBox7
      // 
      resources.ApplyResources(uC_CheckBox7, "uC_CheckBox7");
      this.uC_CheckBox7.BitSetMask = 64L;
      this.uC_CheckBox7.ConnectionWithField = "Option";
      this.uC_CheckBox7.Description = "";
      this.uC_CheckBox7.ExcludeWhenSending = false;
      this.uC_CheckBox7.InDesignMode = false;
      this.uC_CheckBox7.InitialState = false;
      this.uC_CheckBox7.IsChecked = false;
      this.uC_CheckBox7.IsMasterDataSource = false;
      this.uC_CheckBox7.Name = "uC_CheckBox7";
      this.uC_CheckBox7.PacketsForDataExchange = null;
      this.uC_CheckBox7.PropertiesObject = null;
      this.uC_CheckBox7.X = 235;
      this.uC_CheckBox7.Y = 183;
      // 
      // label8
      // 
      resources.ApplyResources(label8, "label8");
      label8.Name = "label8";
      // 
      // uC_CheckBox8
      // 
      resources.ApplyResources(uC_CheckBox8, "uC_CheckBox8");
      this.uC_CheckBox8.BitSetMask = 128L;
      this.uC_CheckBox8.ConnectionWithField = "Option";
      this.uC_CheckBox8.Description = "";
      this.uC_CheckBox8.ExcludeWhenSending = false;
      this.uC_CheckBox8.InDesignMode = false;
      this.uC_CheckBox8.InitialState = false;
      this.uC_CheckBox8.IsChecked = false;
      this.uC_CheckBox8.IsMasterDataSource = false;
      this.uC_CheckBox8.Name = "uC_CheckBox8";
      this.uC_CheckBox8.PacketsForDataExchange = null;
      this.uC_CheckBox8.PropertiesObject = null;
      this.uC_CheckBox8.X = 235;
      this.uC_CheckBox8.Y = 213;
      // 
      // label9
      // 
      resources.ApplyResources(label9, "label9");
      label9.Name = "label9";
      // 
      // uC_CheckBox9
      // 
      resources.ApplyResources(uC_CheckBox9, "uC_CheckBox9");
      this.uC_CheckBox9.BitSetMask = 256L;
      this.uC_CheckBox9.ConnectionWithField = "Option";
      this.uC_CheckBox9.Description = "";
      this.uC_CheckBox9.ExcludeWhenSending = false;
      this.uC_CheckBox9.InDesignMode = false;
      this.uC_CheckBox9.InitialState = false;
      this.uC_CheckBox9.IsChecked = false;
      this.uC_CheckBox9.IsMasterDataSource = false;
      this.uC_CheckBox9.Name = "uC_CheckBox9";
      this.uC_CheckBox9.PacketsForDataExchange = null;
      this.uC_CheckBox9.PropertiesObject = null;
      this.uC_CheckBox9.X = 235;
      this.uC_CheckBox9.Y = 243;
      // 
      // label10
      // 
      resources.ApplyResources(label10, "label10");
      label10.Name = "label10";
      // 
      // uC_CheckBox10
      // 
      resources.ApplyResources(uC_CheckBox10, "uC_CheckBox10");
      this.uC_CheckBox10.BitSetMask = 512L;
      this.uC_CheckBox10.ConnectionWithField = "Option";
      this.uC_CheckBox10.Description = "";
      this.uC_CheckBox10.ExcludeWhenSending = false;
      this.uC_CheckBox10.InDesignMode = false;
      this.uC_CheckBox10.InitialState = false;
      this.uC_CheckBox10.IsChecked = false;
      this.uC_CheckBox10.IsMasterDataSource = false;
      this.uC_CheckBox10.Name = "uC_CheckBox10";
      this.uC_CheckBox10.PacketsForDataExchange = null;
      this.uC_CheckBox10.PropertiesObject = null;
      this.uC_CheckBox10.X = 235;
      this.uC_CheckBox10.Y = 273;
      // 
      // label11
      // 
      resources.ApplyResources(label11, "label11");
      label11.Name = "label11";
      // 
      // uC_CheckBox11
      // 
      resources.ApplyResources(uC_CheckBox11, "uC_CheckBox11");
      this.uC_CheckBox11.BitSetMask = 1024L;
      this.uC_CheckBox11.ConnectionWithField = "Option";
      this.uC_CheckBox11.Description = "";
      this.uC_CheckBox11.ExcludeWhenSending = false;
      this.uC_CheckBox11.InDesignMode = false;
      this.uC_CheckBox11.InitialState = false;
      this.uC_CheckBox11.IsChecked = false;
      this.uC_CheckBox11.IsMasterDataSource = false;
      this.uC_CheckBox11.Name = "uC_CheckBox11";
      this.uC_CheckBox11.PacketsForDataExchange = null;
      this.uC_CheckBox11.PropertiesObject = null;
      this.uC_CheckBox11.X = 235;
      this.uC_CheckBox11.Y = 303;
      // 
      // label12
      // 
      resources.ApplyResources(label12, "label12");
      label12.Name = "label12";
      // 
      // uC_CheckBox12
      // 
      resources.ApplyResources(uC_CheckBox12, "uC_CheckBox12");
      this.uC_CheckBox12.BitSetMask = 2048L;
      this.uC_CheckBox12.ConnectionWithField = "Option";
      this.uC_CheckBox12.Description = "";
      this.uC_CheckBox12.ExcludeWhenSending = false;
      this.uC_CheckBox12.InDesignMode = false;
      this.uC_CheckBox12.InitialState = false;
      this.uC_CheckBox12.IsChecked = false;
      this.uC_CheckBox12.IsMasterDataSource = false;
      this.uC_CheckBox12.Name = "uC_CheckBox12";
      this.uC_CheckBox12.PacketsForDataExchange = null;
      this.uC_CheckBox12.PropertiesObject = null;
      this.uC_CheckBox12.X = 235;
      this.uC_CheckBox12.Y = 333;
      // 
      // label13
      // 
      resources.ApplyResources(label13, "label13");
      label13.Name = "label13";
      // 
      // uC_CheckBox13
      // 
      resources.ApplyResources(uC_CheckBox13, "uC_CheckBox13");
      this.uC_CheckBox13.BitSetMask = 4096L;
      this.uC_CheckBox13.ConnectionWithField = "Option";
      this.uC_CheckBox13.Description = "";
      this.uC_CheckBox13.ExcludeWhenSending = false;
      this.uC_CheckBox13.InDesignMode = false;
      this.uC_CheckBox13.InitialState = false;
      this.uC_CheckBox13.IsChecked = false;
      this.uC_CheckBox13.IsMasterDataSource = false;
      this.uC_CheckBox13.Name = "uC_CheckBox13";
      this.uC_CheckBox13.PacketsForDataExchange = null;
      this.uC_CheckBox13.PropertiesObject = null;
      this.uC_CheckBox13.X = 235;
      this.uC_CheckBox13.Y = 363;
      // 
      // label14
      // 
      resources.ApplyResources(label14, "label14");
      label14.Name = "label14";
      // 
      // uC_CheckBox14
      // 
      resources.ApplyResources(uC_CheckBox14, "uC_CheckBox14");
      this.uC_CheckBox14.BitSetMask = 8192L;
      this.uC_CheckBox14.ConnectionWithField = "Option";
      this.uC_CheckBox14.Description = "";
      this.uC_CheckBox14.ExcludeWhenSending = false;
      this.uC_CheckBox14.InDesignMode = false;
      this.uC_CheckBox14.InitialState = false;
      this.uC_CheckBox14.IsChecked = false;
      this.uC_CheckBox14.IsMasterDataSource = false;
      this.uC_CheckBox14.Name = "uC_CheckBox14";
      this.uC_CheckBox14.PacketsForDataExchange = null;
      this.uC_CheckBox14.PropertiesObject = null;
      this.uC_CheckBox14.X = 235;
      this.uC_CheckBox14.Y = 393;
      // 
      // label15
      // 
      resources.ApplyResources(label15, "label15");
      label15.Name = "label15";
      // 
      // uC_CheckBox15
      // 
      resources.ApplyResources(uC_CheckBox15, "uC_CheckBox15");
      this.uC_CheckBox15.BitSetMask = 16384L;
      this.uC_CheckBox15.ConnectionWithField = "Option";
      this.uC_CheckBox15.Description = "";
      this.uC_CheckBox15.ExcludeWhenSending = false;
      this.uC_CheckBox15.InDesignMode = false;
      this.uC_CheckBox15.InitialState = false;
      this.uC_CheckBox15.IsChecked = false;
      this.uC_CheckBox15.IsMasterDataSource = false;
      this.uC_CheckBox15.Name = "uC_CheckBox15";
      this.uC_CheckBox15.PacketsForDataExchange = null;
      this.uC_CheckBox15.PropertiesObject = null;
      this.uC_CheckBox15.X = 235;
      this.uC_CheckBox15.Y = 423;
      // 
      // label16
      // 
      resources.ApplyResources(label16, "label16");
      label16.Name = "label16";
      // 
      // uC_CheckBox16
      // 
      resources.ApplyResources(uC_CheckBox16, "uC_CheckBox16");
      this.uC_CheckBox16.BitSetMask = 32768L;
      this.uC_CheckBox16.ConnectionWithField = "Option";
      this.uC_CheckBox16.Description = "";
      this.uC_CheckBox16.ExcludeWhenSending = false;
      this.uC_CheckBox16.InDesignMode = false;
      this.uC_CheckBox16.InitialState = false;
      this.uC_CheckBox16.IsChecked = false;
      this.uC_CheckBox16.IsMasterDataSource = false;
      this.uC_CheckBox16.Name = "uC_CheckBox16";
      this.uC_CheckBox16.PacketsForDataExchange = null;
      this.uC_CheckBox16.PropertiesObject = null;
      this.uC_CheckBox16.X = 235;
      this.uC_CheckBox16.Y = 453;
      // 
      // uC_DbComboBox1
      // 
      resources.ApplyResources(uC_DbComboBox1, "uC_DbComboBox1");
      this.uC_DbComboBox1.AllowedUserInputChars = "0|1|2|3";
      this.uC_DbComboBox1.CantBeBlank = true;
      this.uC_DbComboBox1.ConnectionWithField = "NumberType";
      this.uC_DbComboBox1.CustomItemsNames = "NF;Data/NF;NU/NF;NU/Data/NF";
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
      this.uC_DbComboBox1.X = 235;
      this.uC_DbComboBox1.Y = 483;
      // 
      // uC_MaskedTextBox1
      // 
      resources.ApplyResources(uC_MaskedTextBox1, "uC_MaskedTextBox1");
      this.uC_MaskedTextBox1.BlockWrongValue = false;
      this.uC_MaskedTextBox1.CantBeBlank = true;
      this.uC_MaskedTextBox1.ConnectionWithField = "Copy";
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
      this.uC_MaskedTextBox1.RegexValidator = "^[0-9]{1,1}$";
      this.uC_MaskedTextBox1.TabId = 1;
      this.uC_MaskedTextBox1.TwoCodes1 = false;
      this.uC_MaskedTextBox1.Value = "";
      this.uC_MaskedTextBox1.ValueOnlyForStartPacket = false;
      this.uC_MaskedTextBox1.X = 235;
      this.uC_MaskedTextBox1.Y = 513;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(tableLayoutPanel1);
      this.Name = "UC_InvoiceOption";
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
   }
   #endregion
}
}
