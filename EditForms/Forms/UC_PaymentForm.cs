/*
 * An edit screen for payment kinds. A grid shows the Lp, Kind and Name columns, and a table of
 * inputs is bound to the Lp, Kind, Name and ExchangeRate fields. Thirteen checkboxes each carry a
 * distinct BitSetMask on the Flags field. The constructor builds the designer layout and applies
 * the localized texts, then shows or hides flags and replaces the kind list according to
 * GlobalSettings.selectedDeviceName and GlobalSettings.packetId. The kind combo box gets
 * GetNameKind as a callback, so the mask 1024 flag can follow the chosen kind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TypesLib;

namespace EditForms.Forms
{
    public class UC_PaymentForm : UC_BaseEditForm
    {
        #region Fields and Properties

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Bound to Kind and cannot be blank. Its items come from the custom name and value lists
        /// (SourceType CustomListAsItems), which the constructor may replace per device.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_DbComboBox uC_DbComboBox1;
        /// <summary>
        /// Bound to Name with no regex validator, so any text is accepted.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox1;
        /// <summary>
        /// Bound to ExchangeRate. Its regex allows an optional single dot or comma between digit
        /// runs, so "4,25", "4.25" and "425" pass, but so does an empty string, and CantBeBlank is
        /// false.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox2;
        private Label label4;
        /// <summary>
        /// Bound to Lp, cannot be blank, and accepts digits only: "12" passes, while "1.2" and ""
        /// do not.
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_MaskedTextBox uC_MaskedTextBox3;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        /// <summary>
        /// The masks double from uC_CheckBox1 to uC_CheckBox13: box 1 has 1, box 6 has 32, box 8
        /// has 128, box 10 has 512, box 11 has 1024, and box 13 has 4096, all on the Flags field.
        /// </summary>
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox1;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox2;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox3;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox4;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox5;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox6;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox7;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox8;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox9;
        private Label label14;
        private Label label15;
        /// <summary>
        /// The grid columns are Lp (width 50), Kind (width 50, always visible and usable as a
        /// filter) and Name (width 80).
        /// </summary>
        private ComponentsLib.DesignUserControls.UC_Grid uC_Grid1;
        private Label label16;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox10;
        private Label label12;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox11;
        private ServiceApp.Properties.Settings AppSettings = ServiceApp.Properties.Settings.Default;
        private Label label13;
        private Label label17;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox12;
        private Label label18;
        private ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox uC_CheckBox13;
        #endregion

        /// <summary>
        /// Order matters here. LoadProperLanguage replaces the kind names set by the designer, and
        /// the model-specific lists below then replace those, so moving it later would undo them.
        /// </summary>
        public UC_PaymentForm()
        {
            InitializeComponent();
            // The grid is switched to the "q#02" table only for these two models. The packet check
            // below reads GlobalSettings.packetId, not this property.
            if (GlobalSettings.selectedDeviceName.Contains("PS4000E 2") || GlobalSettings.selectedDeviceName.Contains("Sento LAN E 2.0"))
            {
                // The match is by substring, so any device name that contains "PS4000E 2" also
                // switches the table.
                this.uC_Grid1.GridDsTableName = "q#02";
            }
            LoadProperLanguage();
            // Flags with masks 128 and 256 are shown only for this packet, or for Nano 4.0 below.
            if (GlobalSettings.packetId.Equals("q#02"))
            {
                this.label14.Visible = true;
                this.label15.Visible = true;
                this.uC_CheckBox8.Visible = true;
                this.uC_CheckBox9.Visible = true;


                // Only "Sento Online 1.30" needs an exact name. The other names match as
                // substrings.
                if (GlobalSettings.selectedDeviceName.Contains("Nano Online 1.30") ||
                    GlobalSettings.selectedDeviceName.Contains("Mała Online 1.30") ||
                    GlobalSettings.selectedDeviceName.Equals("Sento Online 1.30") ||
                    GlobalSettings.selectedDeviceName.Contains("Link") ||
                    GlobalSettings.selectedDeviceName.Contains("Nano 2"))
                {
                    // Names and values pair by position: Karta is 1, Konto klienta is 6, Waluta is
                    // 9 and Voucher is 11. Codes 7 and 8 are left out of this list, and the
                    // allowed input codes list the same numbers.
                    this.uC_DbComboBox1.CustomItemsNames = "Karta;Czek;Bon;Kredyt;Przelew;Konto klienta;Waluta;Mobilna;Voucher";
                    this.uC_DbComboBox1.CustomItemsValues = "1;2;3;4;5;6;9;10;11;";
                    this.uC_DbComboBox1.AllowedUserInputChars = "1|2|3|4|5|6|9|10|11";
                }
                // This is not an else branch, but no name can satisfy both conditions. "Sento
                // Online 210" contains none of the substrings tested above. A Sento Online 210
                // with a different packet id keeps the resource list set by LoadProperLanguage.
                if (GlobalSettings.selectedDeviceName.Equals("Sento Online 210"))
                {
                    // This is the full range 0 to 12, and "Brak" takes code 0.
                    this.uC_DbComboBox1.CustomItemsNames = "Brak;Karta;Czek;Bon;Kredyt;Przelew;Konto klienta;Bazowa waluta obca (eur);Gotówka;Waluta;Mobilna;Voucher;Inna";
                    this.uC_DbComboBox1.CustomItemsValues = "0;1;2;3;4;5;6;7;8;9;10;11;12";
                    this.uC_DbComboBox1.AllowedUserInputChars = "0|1|2|3|4|5|6|7|8|9|10|11|12";
                }
            }
            // This runs after the packet block, so on Sento Online 210 it hides the 128 and 256
            // flags even when the packet showed them.
            if (!GlobalSettings.selectedDeviceName.Equals("Sento Online 210"))
                this.label13.Visible = false;
            else
            {
                this.label14.Visible = false;
                this.label15.Visible = false;
                this.uC_CheckBox8.Visible = false;
                this.uC_CheckBox9.Visible = false;
            }

            // The mask 512 flag starts hidden for every model. Only the Sento Online 210 block
            // below shows it again.
            this.label16.Visible = false;
            this.uC_CheckBox10.Visible = false;
            // On Sento Online 210 the flag with mask 512 starts checked and is disabled, so the
            // user cannot clear it. Its label text is also fixed here.
            if (GlobalSettings.selectedDeviceName.Equals("Sento Online 210"))
            {
                this.label16.Visible = true;
                this.label16.Text = "Zarezerwowana";
                this.uC_CheckBox10.Visible = true;
                this.uC_CheckBox10.IsChecked = true;
                this.uC_CheckBox10.Enabled = false;
                // The 1024, 2048 and 4096 flags and their labels are shown here only for this
                // model. On other models their visibility comes from the resources applied in
                // InitializeComponent, apart from box 11, which is handled below.
                this.uC_CheckBox11.Visible = true;
                this.uC_CheckBox12.Visible = true;
                this.uC_CheckBox13.Visible = true;
                this.label17.Visible = true;
                this.label18.Visible = true;
                this.label12.Visible = true;
            }


            // Nano 4.0 hides the mask 32 flag and shows the 128 and 256 flags whatever the packet
            // id is.
            if (GlobalSettings.selectedDeviceName.Equals("Nano 4.0"))
            {
                // On Nano 4.0 this runs after the packet and 210 blocks, so it decides the final
                // visibility of the 32, 128 and 256 flags.
                this.uC_CheckBox6.Visible = false;
                this.label9.Visible = false;
                this.label14.Visible = true;
                this.label15.Visible = true;
                this.uC_CheckBox8.Visible = true;
                this.uC_CheckBox9.Visible = true;
            }

            // The mask 1024 flag is shown at opening, so that the screen's exchange takes it in;
            // the combo box runs GetNameKind when the exchange joins it.
            this.uC_CheckBox11.Visible = true;

            // GetNameKind is handed to the kind combo box so the mask 1024 flag can follow the
            // selected kind.
            this.uC_DbComboBox1.SetIsValid(new isKindPayFormNoDelegate(GetNameKind));
        }

        /// <summary>
        /// Indexes 0 to 2 match the Lp, Kind and Name columns defined in InitializeComponent.
        /// Reordering those columns requires changing these indexes.
        /// </summary>
        private void LoadProperLanguage()
        {
            this.uC_Grid1.GridTableColumnDefinition[0].ColumnTextName = global::EditForms.Properties.Resources.Lp;
            this.uC_Grid1.GridTableColumnDefinition[1].ColumnTextName = global::EditForms.Properties.Resources.Rodzaj;
            this.uC_Grid1.GridTableColumnDefinition[2].ColumnTextName = global::EditForms.Properties.Resources.Nazwa;

            // Only the display names are replaced. The values and allowed codes from the designer
            // stay as they are, so the resource string must keep the same order as
            // "1;2;3;4;5;6;9;10;11;12". Otherwise names would pair with the wrong codes.
            this.uC_DbComboBox1.CustomItemsNames = global::EditForms.Properties.Resources.PaymentKind;
        }

        /// <summary>
        /// This shows the mask 1024 flag when the kind text contains "Mobilna", or always on Sento
        /// Online 210. The match uses the display text, so it depends on the item names holding
        /// that word.
        /// </summary>
        public void GetNameKind()
        {
            // Check kind of pay form
            if (this.uC_DbComboBox1.getTextValue().Contains("Mobilna") || GlobalSettings.selectedDeviceName.Equals("Sento Online 210"))
            {
                this.uC_CheckBox11.Visible = true;
                this.label12.Visible = true;
            }
            else
            {
                // The checkbox and its label12 row are hidden together, so moving away from a
                // Mobilna kind removes the whole row from the table.
                this.uC_CheckBox11.Visible = false;
                this.label12.Visible = false;
            }
        }

        #region Generated code

        // !!! Nie zmieniaj ponizszego kodu - jest generowany automatycznie !!!

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so this check skips it and
            // the call to base.Dispose does the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Windows Form Designer

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PaymentForm));
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition1 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition2 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition tableColumnDefinition3 = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition();
            this.uC_Grid1 = new ComponentsLib.DesignUserControls.UC_Grid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox2 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.uC_MaskedTextBox1 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uC_MaskedTextBox3 = new ComponentsLib.DesignUserControls.UC_MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_DbComboBox1 = new ComponentsLib.DesignUserControls.UC_DbComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.uC_CheckBox1 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox2 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox3 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox4 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox5 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox6 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.uC_CheckBox7 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.uC_CheckBox8 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.uC_CheckBox9 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.uC_CheckBox10 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.uC_CheckBox11 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.uC_CheckBox12 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uC_CheckBox13 = new ComponentsLib.DesignUserControls.UniversalUC.UC_CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uC_Grid1
            // 
            resources.ApplyResources(this.uC_Grid1, "uC_Grid1");
            this.uC_Grid1.ConnectionWithField = "";
            this.uC_Grid1.Description = "";
            this.uC_Grid1.DisableProgramInDeviceIsActive = false;
            this.uC_Grid1.DisableRemoveFromDeviceIsActive = false;
            this.uC_Grid1.ExcludeWhenSending = false;
            this.uC_Grid1.GridDsTableName = "";
            tableColumnDefinition1.AlwaysVisible = false;
            tableColumnDefinition1.AsFilter = false;
            tableColumnDefinition1.ColumnDBName = "Lp";
            tableColumnDefinition1.ColumnNotExistInDB = false;
            tableColumnDefinition1.ColumnSize = 50;
            tableColumnDefinition1.ColumnTextName = "Lp";
            tableColumnDefinition1.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition1.InSortCastAsNumeric = false;
            tableColumnDefinition1.MarkAsPrimaryKey = false;
            tableColumnDefinition1.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition1.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition1.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition1.Visible = true;
            tableColumnDefinition1.VisibleAsFilter = false;
            tableColumnDefinition2.AlwaysVisible = true;
            tableColumnDefinition2.AsFilter = true;
            tableColumnDefinition2.ColumnDBName = "Kind";
            tableColumnDefinition2.ColumnNotExistInDB = false;
            tableColumnDefinition2.ColumnSize = 50;
            tableColumnDefinition2.ColumnTextName = "Rodzaj";
            tableColumnDefinition2.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition2.InSortCastAsNumeric = false;
            tableColumnDefinition2.MarkAsPrimaryKey = false;
            tableColumnDefinition2.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition2.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition2.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition2.Visible = true;
            tableColumnDefinition2.VisibleAsFilter = false;
            tableColumnDefinition3.AlwaysVisible = false;
            tableColumnDefinition3.AsFilter = false;
            tableColumnDefinition3.ColumnDBName = "Name";
            tableColumnDefinition3.ColumnNotExistInDB = false;
            tableColumnDefinition3.ColumnSize = 80;
            tableColumnDefinition3.ColumnTextName = "Nazwa";
            tableColumnDefinition3.InFilterAsSimpleStringFilter = false;
            tableColumnDefinition3.InSortCastAsNumeric = false;
            tableColumnDefinition3.MarkAsPrimaryKey = false;
            tableColumnDefinition3.TranslateValueToName_ColumnWithName = "";
            tableColumnDefinition3.TranslateValueToName_ColumnWithValue = "";
            tableColumnDefinition3.TranslateValueToName_PacketTableName = "";
            tableColumnDefinition3.Visible = true;
            tableColumnDefinition3.VisibleAsFilter = false;
            this.uC_Grid1.GridTableColumnDefinition = new ComponentsLib.DesignUserControls.UC_Grid.TableColumnDefinition[] {
        tableColumnDefinition1,
        tableColumnDefinition2,
        tableColumnDefinition3};
            this.uC_Grid1.InDesignMode = false;
            this.uC_Grid1.IsMasterDataSource = true;
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.PacketsForDataExchange = null;
            this.uC_Grid1.PropertiesObject = null;
            this.uC_Grid1.StandardQueryWhereConditionAddon = "";
            this.uC_Grid1.X = 7;
            this.uC_Grid1.Y = 42;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_MaskedTextBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_DbComboBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox3, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox4, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox5, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox6, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox7, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox8, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox9, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox10, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox11, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox12, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckBox13, 1, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // uC_MaskedTextBox2
            // 
            resources.ApplyResources(this.uC_MaskedTextBox2, "uC_MaskedTextBox2");
            this.uC_MaskedTextBox2.BlockWrongValue = false;
            this.uC_MaskedTextBox2.CantBeBlank = false;
            this.uC_MaskedTextBox2.ConnectionWithField = "ExchangeRate";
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
            this.uC_MaskedTextBox2.RegexValidator = "^[0-9]*(\\.|,)?[0-9]*$";
            this.uC_MaskedTextBox2.TabId = 1;
            this.uC_MaskedTextBox2.TwoCodes1 = false;
            this.uC_MaskedTextBox2.Value = "";
            this.uC_MaskedTextBox2.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox2.X = 93;
            this.uC_MaskedTextBox2.Y = 123;
            // 
            // uC_MaskedTextBox1
            // 
            resources.ApplyResources(this.uC_MaskedTextBox1, "uC_MaskedTextBox1");
            this.uC_MaskedTextBox1.BlockWrongValue = false;
            this.uC_MaskedTextBox1.CantBeBlank = false;
            this.uC_MaskedTextBox1.ConnectionWithField = "Name";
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
            this.uC_MaskedTextBox1.X = 93;
            this.uC_MaskedTextBox1.Y = 83;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // uC_MaskedTextBox3
            // 
            resources.ApplyResources(this.uC_MaskedTextBox3, "uC_MaskedTextBox3");
            this.uC_MaskedTextBox3.BlockWrongValue = false;
            this.uC_MaskedTextBox3.CantBeBlank = true;
            this.uC_MaskedTextBox3.ConnectionWithField = "Lp";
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
            this.uC_MaskedTextBox3.RegexValidator = "^[0-9]+$";
            this.uC_MaskedTextBox3.TabId = 1;
            this.uC_MaskedTextBox3.TwoCodes1 = false;
            this.uC_MaskedTextBox3.Value = "";
            this.uC_MaskedTextBox3.ValueOnlyForStartPacket = false;
            this.uC_MaskedTextBox3.X = 93;
            this.uC_MaskedTextBox3.Y = 3;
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
            // uC_DbComboBox1
            // 
            this.uC_DbComboBox1.AllowedUserInputChars = "1|2|3|4|5|6|7|9|10|11|12";
            resources.ApplyResources(this.uC_DbComboBox1, "uC_DbComboBox1");
            this.uC_DbComboBox1.CantBeBlank = true;
            this.uC_DbComboBox1.ConnectionWithField = "Kind";
            this.uC_DbComboBox1.CustomItemsNames = "Karta;Czek;Bon;Kredyt;Przelew;Konto klienta;Euro;Gotówka;WalutaII";
            this.uC_DbComboBox1.CustomItemsValues = "1;2;3;4;5;6;9;10;11;12";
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
            this.uC_DbComboBox1.X = 93;
            this.uC_DbComboBox1.Y = 43;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // uC_CheckBox1
            // 
            resources.ApplyResources(this.uC_CheckBox1, "uC_CheckBox1");
            this.uC_CheckBox1.BitSetMask = ((long)(1));
            this.uC_CheckBox1.ConnectionWithField = "Flags";
            this.uC_CheckBox1.Description = "";
            this.uC_CheckBox1.ExcludeWhenSending = false;
            this.uC_CheckBox1.InDesignMode = false;
            this.uC_CheckBox1.InitialState = false;
            this.uC_CheckBox1.IsChecked = false;
            this.uC_CheckBox1.IsMasterDataSource = false;
            this.uC_CheckBox1.Name = "uC_CheckBox1";
            this.uC_CheckBox1.PacketsForDataExchange = null;
            this.uC_CheckBox1.PropertiesObject = null;
            this.uC_CheckBox1.X = 93;
            this.uC_CheckBox1.Y = 163;
            // 
            // uC_CheckBox2
            // 
            resources.ApplyResources(this.uC_CheckBox2, "uC_CheckBox2");
            this.uC_CheckBox2.BitSetMask = ((long)(2));
            this.uC_CheckBox2.ConnectionWithField = "Flags";
            this.uC_CheckBox2.Description = "";
            this.uC_CheckBox2.ExcludeWhenSending = false;
            this.uC_CheckBox2.InDesignMode = false;
            this.uC_CheckBox2.InitialState = false;
            this.uC_CheckBox2.IsChecked = false;
            this.uC_CheckBox2.IsMasterDataSource = false;
            this.uC_CheckBox2.Name = "uC_CheckBox2";
            this.uC_CheckBox2.PacketsForDataExchange = null;
            this.uC_CheckBox2.PropertiesObject = null;
            this.uC_CheckBox2.X = 93;
            this.uC_CheckBox2.Y = 203;
            // 
            // uC_CheckBox3
            // 
            resources.ApplyResources(this.uC_CheckBox3, "uC_CheckBox3");
            this.uC_CheckBox3.BitSetMask = ((long)(4));
            this.uC_CheckBox3.ConnectionWithField = "Flags";
            this.uC_CheckBox3.Description = "";
            this.uC_CheckBox3.ExcludeWhenSending = false;
            this.uC_CheckBox3.InDesignMode = false;
            this.uC_CheckBox3.InitialState = false;
            this.uC_CheckBox3.IsChecked = false;
            this.uC_CheckBox3.IsMasterDataSource = false;
            this.uC_CheckBox3.Name = "uC_CheckBox3";
            this.uC_CheckBox3.PacketsForDataExchange = null;
            this.uC_CheckBox3.PropertiesObject = null;
            this.uC_CheckBox3.X = 93;
            this.uC_CheckBox3.Y = 243;
            // 
            // uC_CheckBox4
            // 
            resources.ApplyResources(this.uC_CheckBox4, "uC_CheckBox4");
            this.uC_CheckBox4.BitSetMask = ((long)(8));
            this.uC_CheckBox4.ConnectionWithField = "Flags";
            this.uC_CheckBox4.Description = "";
            this.uC_CheckBox4.ExcludeWhenSending = false;
            this.uC_CheckBox4.InDesignMode = false;
            this.uC_CheckBox4.InitialState = false;
            this.uC_CheckBox4.IsChecked = false;
            this.uC_CheckBox4.IsMasterDataSource = false;
            this.uC_CheckBox4.Name = "uC_CheckBox4";
            this.uC_CheckBox4.PacketsForDataExchange = null;
            this.uC_CheckBox4.PropertiesObject = null;
            this.uC_CheckBox4.X = 93;
            this.uC_CheckBox4.Y = 283;
            // 
            // uC_CheckBox5
            // 
            resources.ApplyResources(this.uC_CheckBox5, "uC_CheckBox5");
            this.uC_CheckBox5.BitSetMask = ((long)(16));
            this.uC_CheckBox5.ConnectionWithField = "Flags";
            this.uC_CheckBox5.Description = "";
            this.uC_CheckBox5.ExcludeWhenSending = false;
            this.uC_CheckBox5.InDesignMode = false;
            this.uC_CheckBox5.InitialState = false;
            this.uC_CheckBox5.IsChecked = false;
            this.uC_CheckBox5.IsMasterDataSource = false;
            this.uC_CheckBox5.Name = "uC_CheckBox5";
            this.uC_CheckBox5.PacketsForDataExchange = null;
            this.uC_CheckBox5.PropertiesObject = null;
            this.uC_CheckBox5.X = 93;
            this.uC_CheckBox5.Y = 323;
            // 
            // uC_CheckBox6
            // 
            resources.ApplyResources(this.uC_CheckBox6, "uC_CheckBox6");
            this.uC_CheckBox6.BitSetMask = ((long)(32));
            this.uC_CheckBox6.ConnectionWithField = "Flags";
            this.uC_CheckBox6.Description = "";
            this.uC_CheckBox6.ExcludeWhenSending = false;
            this.uC_CheckBox6.InDesignMode = false;
            this.uC_CheckBox6.InitialState = false;
            this.uC_CheckBox6.IsChecked = false;
            this.uC_CheckBox6.IsMasterDataSource = false;
            this.uC_CheckBox6.Name = "uC_CheckBox6";
            this.uC_CheckBox6.PacketsForDataExchange = null;
            this.uC_CheckBox6.PropertiesObject = null;
            this.uC_CheckBox6.X = 93;
            this.uC_CheckBox6.Y = 363;
            // 
            // uC_CheckBox7
            // 
            resources.ApplyResources(this.uC_CheckBox7, "uC_CheckBox7");
            this.uC_CheckBox7.BitSetMask = ((long)(64));
            this.uC_CheckBox7.ConnectionWithField = "Flags";
            this.uC_CheckBox7.Description = "";
            this.uC_CheckBox7.ExcludeWhenSending = false;
            this.uC_CheckBox7.InDesignMode = false;
            this.uC_CheckBox7.InitialState = false;
            this.uC_CheckBox7.IsChecked = false;
            this.uC_CheckBox7.IsMasterDataSource = false;
            this.uC_CheckBox7.Name = "uC_CheckBox7";
            this.uC_CheckBox7.PacketsForDataExchange = null;
            this.uC_CheckBox7.PropertiesObject = null;
            this.uC_CheckBox7.X = 93;
            this.uC_CheckBox7.Y = 403;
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // uC_CheckBox8
            // 
            this.uC_CheckBox8.BitSetMask = ((long)(128));
            this.uC_CheckBox8.ConnectionWithField = "Flags";
            this.uC_CheckBox8.Description = "";
            this.uC_CheckBox8.ExcludeWhenSending = false;
            this.uC_CheckBox8.InDesignMode = false;
            this.uC_CheckBox8.InitialState = false;
            this.uC_CheckBox8.IsChecked = false;
            this.uC_CheckBox8.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox8, "uC_CheckBox8");
            this.uC_CheckBox8.Name = "uC_CheckBox8";
            this.uC_CheckBox8.PacketsForDataExchange = null;
            this.uC_CheckBox8.PropertiesObject = null;
            this.uC_CheckBox8.X = 93;
            this.uC_CheckBox8.Y = 443;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // uC_CheckBox9
            // 
            this.uC_CheckBox9.BitSetMask = ((long)(256));
            this.uC_CheckBox9.ConnectionWithField = "Flags";
            this.uC_CheckBox9.Description = "";
            this.uC_CheckBox9.ExcludeWhenSending = false;
            this.uC_CheckBox9.InDesignMode = false;
            this.uC_CheckBox9.InitialState = false;
            this.uC_CheckBox9.IsChecked = false;
            this.uC_CheckBox9.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox9, "uC_CheckBox9");
            this.uC_CheckBox9.Name = "uC_CheckBox9";
            this.uC_CheckBox9.PacketsForDataExchange = null;
            this.uC_CheckBox9.PropertiesObject = null;
            this.uC_CheckBox9.X = 93;
            this.uC_CheckBox9.Y = 483;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // uC_CheckBox10
            // 
            this.uC_CheckBox10.BitSetMask = ((long)(512));
            this.uC_CheckBox10.ConnectionWithField = "Flags";
            this.uC_CheckBox10.Description = "";
            this.uC_CheckBox10.ExcludeWhenSending = false;
            this.uC_CheckBox10.InDesignMode = false;
            this.uC_CheckBox10.InitialState = false;
            this.uC_CheckBox10.IsChecked = false;
            this.uC_CheckBox10.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox10, "uC_CheckBox10");
            this.uC_CheckBox10.Name = "uC_CheckBox10";
            this.uC_CheckBox10.PacketsForDataExchange = null;
            this.uC_CheckBox10.PropertiesObject = null;
            this.uC_CheckBox10.X = 93;
            this.uC_CheckBox10.Y = 523;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // uC_CheckBox11
            // 
            this.uC_CheckBox11.BitSetMask = ((long)(1024));
            this.uC_CheckBox11.ConnectionWithField = "Flags";
            this.uC_CheckBox11.Description = "";
            this.uC_CheckBox11.ExcludeWhenSending = false;
            this.uC_CheckBox11.InDesignMode = false;
            this.uC_CheckBox11.InitialState = false;
            this.uC_CheckBox11.IsChecked = false;
            this.uC_CheckBox11.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox11, "uC_CheckBox11");
            this.uC_CheckBox11.Name = "uC_CheckBox11";
            this.uC_CheckBox11.PacketsForDataExchange = null;
            this.uC_CheckBox11.PropertiesObject = null;
            this.uC_CheckBox11.X = 93;
            this.uC_CheckBox11.Y = 563;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // uC_CheckBox12
            // 
            this.uC_CheckBox12.BitSetMask = ((long)(2048));
            this.uC_CheckBox12.ConnectionWithField = "Flags";
            this.uC_CheckBox12.Description = "";
            this.uC_CheckBox12.ExcludeWhenSending = false;
            this.uC_CheckBox12.InDesignMode = false;
            this.uC_CheckBox12.InitialState = false;
            this.uC_CheckBox12.IsChecked = false;
            this.uC_CheckBox12.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox12, "uC_CheckBox12");
            this.uC_CheckBox12.Name = "uC_CheckBox12";
            this.uC_CheckBox12.PacketsForDataExchange = null;
            this.uC_CheckBox12.PropertiesObject = null;
            this.uC_CheckBox12.X = 93;
            this.uC_CheckBox12.Y = 603;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // uC_CheckBox13
            // 
            this.uC_CheckBox13.BitSetMask = ((long)(4096));
            this.uC_CheckBox13.ConnectionWithField = "Flags";
            this.uC_CheckBox13.Description = "";
            this.uC_CheckBox13.ExcludeWhenSending = false;
            this.uC_CheckBox13.InDesignMode = false;
            this.uC_CheckBox13.InitialState = false;
            this.uC_CheckBox13.IsChecked = false;
            this.uC_CheckBox13.IsMasterDataSource = false;
            resources.ApplyResources(this.uC_CheckBox13, "uC_CheckBox13");
            this.uC_CheckBox13.Name = "uC_CheckBox13";
            this.uC_CheckBox13.PacketsForDataExchange = null;
            this.uC_CheckBox13.PropertiesObject = null;
            this.uC_CheckBox13.X = 93;
            this.uC_CheckBox13.Y = 643;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // UC_PaymentForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label13);
            this.Controls.Add(this.uC_Grid1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_PaymentForm";
            ProgramInDevice = true;
            ReadFromDevice = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
