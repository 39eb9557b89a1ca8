/*
 * Main window of a desktop service tool that edits device settings, keeps them in a local database
 * file and moves them to and from a connected device or to files. The constructor fixes the UI
 * culture, then InitializeApplication loads packet definitions, device definitions, communication
 * media and error codes, restores the last device, medium, window bounds and database, and shows
 * the help page. Choosing a device builds a left-hand menu from an XML file. Each menu click hosts
 * one edit form or report form and builds a ControlsDataExchange for it. The toolbar and batch
 * buttons then call DoDataExchange on that exchange to copy data between the form (PARENT), the
 * database and the device through the shared static commMedium.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Threading;
using System.Net;
using ComponentsLib;
using System.Reflection;
using System.Collections.Specialized;
using PacketService;
using EditForms.Forms;
using CashRegisterCommTools;
using CommunicationMedium;
using TypesLib;

namespace ServiceApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Members

        /// <summary>
        /// Holds the reference returned by Settings.Default when the window is built. Some code
        /// below reaches the same store through ServiceApp.Properties.Settings.Default directly,
        /// for example the constructor and the offline checks. Changes are written to disk only
        /// where Save is called.
        /// </summary>
        private ServiceApp.Properties.Settings AppSettings = ServiceApp.Properties.Settings.Default;
        /// <summary>
        /// Filled by LoadAvailableDevices from DevicesXMLReader. Each Device is also attached to
        /// its DevicesComboBox item as AsignedData, and the selection handler reads it back from
        /// there rather than from this list.
        /// </summary>
        private List<Device> AvailableDevices;
        /// <summary>
        /// Packet definitions keyed by packet ID, such as "J#00". LoadDeviceMenu and bachAccepted
        /// use the indexer, so an ID missing from this dictionary throws KeyNotFoundException
        /// there. Every new ControlsDataExchange also gets this dictionary.
        /// </summary>
        private Dictionary<string, Packet> AvailablePackets;
        /// <summary>
        /// Criteria control created by CreateReaportForm for the report currently shown.
        /// ReceiveFromFiscalDevice_Click reads its "start", "stop" and "sequence" values. It is
        /// only valid while a report menu item is selected.
        /// </summary>
        ReportCriteriaUC reaportParamsEdit = null;
        /// <summary>
        /// The menu entry whose form is shown. It is set by menuExpander_ItemClicked and by
        /// LoadStartupHelp, which uses FormName "HelpUC". DatabasesComboBox_SelectionChanged
        /// rebuilds its form against a newly opened database, and the toolbar buttons check it for
        /// null before they act.
        /// </summary>
        IndexPacIDListBoxField SelectedMenuItemField; 

        /// <summary>
        /// Cached About window. It is created on the first click and set back to null by
        /// onContentWindowClose, so the next click creates a new one.
        /// </summary>
        public AboutWindow m_AboutWindow = null;

        /// <summary>
        /// Cached import wizard. Import_Click creates it once and shows the same instance again
        /// until onContentWindowClose clears it.
        /// </summary>
        public ServiceApp.wizard.wizard WizardWindow = null;
        /// <summary>
        /// Cached settings window. Settings_Click shows it modally, and it is cleared by
        /// onContentWindowClose.
        /// </summary>
        public ProgramSettings ProgramSettingsWindow = null;

        /// <summary>
        /// Bound controls of the current edit form, with master data source controls first.
        /// CreateEditForm builds a new list each time. CreateReaportForm sets it to null, because a
        /// report has no bound controls.
        /// </summary>
        private List<ControlInformation> controlsList;
        /// <summary>
        /// Exchange for the current form or report. A new one replaces it on every form change.
        /// BuildDataExchangeOnDemand creates one with no controls when batch work or export runs
        /// before any form has opened. CreateEditForm sets it to null when useDB is false, for
        /// example on the help page.
        /// </summary>
        private ControlsDataExchange dataExchange;
        /// <summary>
        /// Wraps the open database file. It is null while no database is open. Every handler that
        /// needs a database checks it, and the database handler closes its connection before it
        /// switches files.
        /// </summary>
        private ServiceApp.DatabaseAccess.DBDataExchange dbDataExchange;
        /// <summary>
        /// Shared by all instances because it is static. ApplyCommMediaSettings replaces it, and
        /// every ControlsDataExchange built afterwards receives the current value. An existing
        /// exchange gets the new value through UpdateCommMedium.
        /// </summary>
        static ICommunicationMedium commMedium;
        /// <summary>
        /// Error code table read once in InitializeApplication for GlobalSettings.language. It is
        /// handed unchanged to every ControlsDataExchange.
        /// </summary>
        private List<ErrorCode> errors;
        /// <summary>
        /// Mirror of the DeleteDbOnRead setting. When it is true, the send, receive, save and batch
        /// paths first remove all stored rows of the packet, then write.
        /// </summary>
        bool dropTable;
        /// <summary>
        /// Keyboard layout control. CreateEditForm replaces it each time the "J#00" form opens, and
        /// print_Click reads its buttons from whichever instance is current.
        /// </summary>
        private ComponentsLib.DesignUserControls.KeyBoardUC keyboardUC;
        /// <summary>
        /// Number of group checkboxes ticked in the device menu. The batch send and receive buttons
        /// stay enabled while it is above zero. A device change resets it to zero because the menu
        /// is rebuilt.
        /// </summary>
        private int noOfCheckboxes = 0;
        /// <summary>
        /// The last combo item passed to DatabasesComboBox_SelectionChanged, including the Open and
        /// Create new command items.
        /// </summary>
        private UserControlComboBoxItem lastSelectedDB = null;
        /// <summary>
        /// The report view that was last shown. ReceiveFromFiscalDevice_Click replaces it with a
        /// new control for each report, and save_Click and print_Click act on the current one.
        /// </summary>
        private ComponentsLib.DesignUserControls.ReportUCs.ReportUC report = new ComponentsLib.DesignUserControls.ReportUCs.ReportUC();

        /// <summary>
        /// Static so that the export chooser dialog can set it before it closes. Export_Click_1
        /// reads it: 2 writes to a fixed path, while 1 and 3 write to a file chosen by the user.
        /// </summary>
        public static int ExportCsv;
        /// <summary>
        /// Static file name used for export format 2. The file is created under My Documents with
        /// this name, and with the default empty value the export path is just the My Documents
        /// folder followed by a separator.
        /// </summary>
        public static string UniqueNo = "";
        #endregion

        #region General

        /// <summary>
        /// Startup order matters here. InitializeApplication opens the last database and selects
        /// the last device. dirToSaveDB runs only after that, so savePath is still null while the
        /// startup database logic runs.
        /// </summary>
        public MainWindow()
        {
            //ustawienie języka programu
            CultureInfo culture;

            // Language is forced to "EN" on every start before it is tested, so the empty-string
            // branch below never runs and the window always starts in English culture.
            ServiceApp.Properties.Settings.Default.Language = "EN";
            if (AppSettings.Language == "")
            {
                 AppSettings.Language = "PL";
            }

            // "PL" maps to culture pl-PL and "RU" maps to ru. Any other value maps to en.
            // GlobalSettings.language gets the lowercase two-letter code, which is later passed to
            // ErrorCodesXMLReader.
            if (AppSettings.Language == "PL")
            {
                culture = new CultureInfo("pl-PL");
                GlobalSettings.language = "pl";
            }
            else if (AppSettings.Language == "RU")
            {
                culture = new CultureInfo("ru");
                GlobalSettings.language = "ru";
            }
            else
            {
                culture = new CultureInfo("en");
                GlobalSettings.language = "en";
            }

            // Both cultures must be set before InitializeComponent so that resource strings loaded
            // while the UI is built follow the chosen language.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();
            InitializeApplication();
            // The status bar shows the raw language setting, for example "EN".
            statusBarText.Text = AppSettings.Language;

            Assembly assembly = this.GetType().Assembly;
            // The title joins the assembly name, the file version of the executing assembly and a
            // fixed " GR" suffix, separated as in the string.
            MainWindowT.Title = assembly.GetName().Name + " - " + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion + " GR";
            // Runs after InitializeApplication. It also runs again from reloadFromSettings when
            // the settings window closes, so a changed DBPath takes effect without a restart.
            dirToSaveDB();
            // The batch buttons start disabled. CheckBoxAllGroup_Checked enables them once a group
            // checkbox is ticked while online.
            SendAllFromPCToDevice.IsEnabled = false;
            ReceiveAllFromFiscalDevice.IsEnabled = false;

            // A stored offline mode is carried into the workingOffline flag. This does not change
            // the dimmed offline icon.
            if (AppSettings.GlobalOffline)
                workingOffline = true;

            dropTable = AppSettings.DeleteDbOnRead;
        }

        /// <summary>
        /// Key-down events go to the current data exchange before base handling.
        /// MainWindowT_PreviewKeyDown adds key-up events, so a form's exchange can see both.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (dataExchange != null)
                dataExchange.OnGlobalKey(e.Key);
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Folder for database files. Dialogs open in it, and dirToSaveDB creates the report
        /// subfolders under it. It is null until dirToSaveDB has succeeded.
        /// </summary>
        String savePath = null;

        /// <summary>
        /// Resolves savePath first, then makes sure savePath\report\ and savePath\report\css\ exist
        /// and copies in any template files they lack. Both halves catch every exception and only
        /// write it to the console, so a failure leaves folders or templates missing without
        /// telling the user.
        /// </summary>
        public void dirToSaveDB()
        {

            // An empty DBPath falls back to a folder under My Documents, created if needed. If
            // creating it fails, savePath stays null.
            if (AppSettings.DBPath != "")
            {
                savePath = AppSettings.DBPath;
            }
            else
            {
                String userPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The default folder is a fixed-name subfolder of the user's Personal (My
                // Documents) folder.
                String path = userPath + "\\" + "NSerwis bazy";

                try
                {

                    // Determine whether the directory exists. 
                    if (!Directory.Exists(path))
                    {// Try to create the directory. 
                        DirectoryInfo di = Directory.CreateDirectory(path);
                        Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(path));
                    }
                    savePath = path;
                }
                catch (Exception e)
                {
                    Console.WriteLine("The process failed: {0}", e.ToString());
                }
            }
            // One try block covers both template folders. An exception in the XSLT step, such as a
            // missing source file, skips the css step as well.
            try
            {
                // These paths are built even when savePath is null, which gives a root-relative
                // "\report\" folder.
                String reportFolderPath =  savePath + "\\report\\";
                // Seven XSLT templates are copied from the application's data folder into the
                // report folder.
                List<string> fileTypes = new List<string>();
                fileTypes.Add("e_copy_report.xslt");
                fileTypes.Add("general.xslt");
                fileTypes.Add("general_mixed_row.xslt");
                fileTypes.Add("general_multi_row.xslt");
                fileTypes.Add("general_single_row.xslt");
                fileTypes.Add("periodicalReport.xslt");
                fileTypes.Add("raportTowarow.xslt");
                
                // Both branches copy the same list. The second branch creates the folder first,
                // because File.Copy needs the target directory to exist.
                if (Directory.Exists(reportFolderPath))
                {
                    copyReportTypeFiles(reportFolderPath, fileTypes, false);
                }
                else
                {// Try to create the directory. 
                    DirectoryInfo di = Directory.CreateDirectory(reportFolderPath);
                    Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(reportFolderPath));
                    copyReportTypeFiles(reportFolderPath, fileTypes, false);
                }

                // The css folder is nested under the report folder. It is created on its own
                // because CreateDirectory on the report folder does not create it.
                String reportCssFolderPath = savePath + "\\report\\css\\";
                List<string> fileTypesCss = new List<string>();
                fileTypesCss.Add("report.css");
                fileTypesCss.Add("general.css");

                if (Directory.Exists(reportCssFolderPath))
                {
                    copyReportTypeFiles(reportCssFolderPath, fileTypesCss, true);
                }
                else
                {// Try to create the directory. 
                    DirectoryInfo di = Directory.CreateDirectory(reportCssFolderPath);
                    Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(reportCssFolderPath));
                    copyReportTypeFiles(reportCssFolderPath, fileTypesCss, true);
                }

            
            }
            catch (Exception e)
            {
                Console.WriteLine("The process failed: {0}", e.ToString());
            }
         
        }

        /// <summary>
        /// The source is StartupPath\data\ or StartupPath\data\css\, chosen by css. destinationPath
        /// must end with a backslash because the file name is appended directly. A missing source
        /// file makes File.Copy throw, which stops the loop and goes to the caller's catch.
        /// </summary>
        private static void copyReportTypeFiles(string destinationPath, List<string> fileTypes, bool css)
        {
            foreach (string fileType in fileTypes)
            {
                string filePath;
                if (css)
                {
                    filePath = System.Windows.Forms.Application.StartupPath + "\\data\\css\\" + fileType;
                }
                else
                {
                    filePath = System.Windows.Forms.Application.StartupPath + "\\data\\" + fileType;
                }

                // Existing report templates are not overwritten, so a user's edited copies in the
                // database folder are kept.
                if (!File.Exists(destinationPath + fileType))
                {
                    File.Copy(filePath, destinationPath + fileType);
                }
            }
        }

        /// <summary>
        /// Disposes the hosted form and copies the window bounds into the settings object. Writing
        /// the settings to disk happens in Window_Closed through AppSettings.Save.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (this.UserControlArea.Child != null)
                this.UserControlArea.Child.Dispose();
            SaveWindowSettings();
            base.OnClosing(e);
        }

        #endregion

        #region Initialization_functions

        /// <summary>
        /// Inicjalizacja uchwytów, ładowanie UI
        /// </summary>
        private void InitializeApplication()
        {
            // The device handler is attached before LoadApplicationSettings selects the last
            // device. That selection therefore builds the device menu and fills the device limits
            // in GlobalSettings.
            this.DevicesComboBox.SelectionChanged += new EventHandler(DevicesComboBox_SelectionChanged);

            // Also copies DeleteDbOnRead into dropTable and records the running file version.
            LoadProgramSettings();

            // The packets must be loaded before LoadApplicationSettings, because its device
            // selection leads to LoadDeviceMenu, which looks up AvailablePackets by ID.
            LoadAvailablePackets();
            // Wczytanie definicji urządzeń i podłączanie obsługi menu zdarzeń urządzeń
            LoadAvailableDevices();
            // Wczyanie definicji dostępnych mediów komunikacyjnych
            LoadAvaliableComMedia();

            // The error codes are read before the last database's data exchange is built.
            ErrorCodesXMLReader errorCodesReader = new ErrorCodesXMLReader(GlobalSettings.language);
            errors = errorCodesReader.getErrorCodes();

            // Restores the device, the communication medium and the window bounds, then opens the
            // last database through LoadDatabseInfo.
            LoadApplicationSettings();

            // If the device selection or database opening has already shown help, LoadStartupHelp
            // returns at once.
            LoadStartupHelp();

            LoadTooltip();
            // Initial keyboard control. CreateEditForm replaces it when the keyboard form opens.
            keyboardUC = new ComponentsLib.DesignUserControls.KeyBoardUC();

            
        }

        /// <summary>
        /// Reads an update list from the web through update.getUpdateInfo. The list is read by
        /// index: 1 is the version, 2 the release date, and 3 and 4 are passed to the installer. A
        /// shorter list, a parse failure or a network error lands in the catch, which shows a
        /// warning.
        /// </summary>
        private void checkForUpdate()
        {
            try
            {
                // A one-second wait before the update check starts.
                Thread.Sleep(1000);
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string service = "NSerwis";
                string source = Path.GetTempPath() + "NSerwisKasy_setup.exe";
                string dest = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\update.exe";
                string tempPath = Path.GetTempPath();
                string updateUrl = "https://www.updates.example/sites/default/files/dla-programistow/kasy-fiskalne/";
                string updateTXT = "update.txt";

                List<string> update_txt = new List<string>();

                // The final argument 1 is passed as it stands to getUpdateInfo.
                update_txt = update.getUpdateInfo(updateUrl, updateTXT, tempPath, 1);
                System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                // Dots are removed before parsing, so "1.2.3" becomes 123. The comparison only
                // holds when both versions have the same number of parts. The current version is
                // parsed with the thread culture.
                decimal currentVersion = decimal.Parse(AppSettings.CurrentVersion.Replace(".", ""));
                decimal newVersion = decimal.Parse(update_txt[1].Replace(".", ""), invariantCulture);
                if (newVersion > currentVersion)
                {
                    
                    MessageBoxResult dr = MessageBox.Show(Properties.Resources.NewVersionAvailable + "\n" + Properties.Resources.DoYouWantToUpdateNow + "\n\n" + Properties.Resources.StopCheckingInSettings + "\n", Properties.Resources.NewVersion + ": " + update_txt[1] + " " + Properties.Resources.ReleseDate + ": " + update_txt[2], MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
                    if (dr == MessageBoxResult.Yes)
                    {
                        // Passes the two installer values from the list, the temp folder, the
                        // service name, the downloaded setup path, a fixed status word and a copy
                        // destination under ApplicationData.
                        update.installUpdateRestart(update_txt[3], update_txt[4], tempPath, service, source, "updated", dest);
                    }

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Error + ": \n" + Properties.Resources.ErrorWithChechkingUpdate + "\n" + ex.Message + "\n\n" + Properties.Resources.StopCheckingInSettings + "\n", ex.Source, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        /// <summary>
        /// Sets dropTable and records the running file version, both in the settings and in
        /// GlobalSettings.appVersion. This runs on each start, so the stored CurrentVersion follows
        /// the installed file.
        /// </summary>
        public void LoadProgramSettings()
        {
            dropTable = AppSettings.DeleteDbOnRead;
            AppSettings.CurrentVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            GlobalSettings.appVersion=AppSettings.CurrentVersion;
        }

        /// <summary>
        /// Handle events between DevicesComboBox control 
        /// and LoadDeviceMenu function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevicesComboBox_SelectionChanged(object sender, EventArgs e)
        {
            // The menu is cleared and the batch buttons disabled before anything else, so a
            // selection without device data leaves an empty menu with nothing enabled.
            MenuDeviceArea.Children.Clear();
            // The old menu's ticks go with it.
            noOfCheckboxes = 0;
            SendAllFromPCToDevice.IsEnabled = ReceiveAllFromFiscalDevice.IsEnabled = false;

            // Items with no attached Device stop here, after the menu has been cleared.
            if (DevicesComboBox.SelectedItemData.AsignedData == null) return;

            // The device limits are copied into static GlobalSettings before LoadDeviceMenu,
            // because LoadDeviceMenu reads selectedDeviceName to filter some forms.
            Device device = (Device)DevicesComboBox.SelectedItemData.AsignedData;
            GlobalSettings.selectedDeviceName = DevicesComboBox.SelectedItemData.Title;
            GlobalSettings.selectedDeviceOptionsConfigFilename = device.OptionsConfigFilename;
            GlobalSettings.selectedDeviceNotActiveRightsIndices = device.RightsIndicesNotActive;
            GlobalSettings.selectedDeviceNotActiveKeyFunctionsIndices = device.KeyFunctionsNotActiveList;
            GlobalSettings.selectedDeviceNumberOfUsers = device.NumberOfUsers;
            GlobalSettings.selectedDeviceNumberOfDepartments = device.NumberOfDepartments;
            GlobalSettings.selectedDeviceGraphicLogoHeight = device.GraphicLogoHeight;
            GlobalSettings.selectedDeviceGraphicLogoWidth = device.GraphicLogoWidth;
            GlobalSettings.selectedDeviceNumberOfDiscounts_Markups = device.NumberOfDiscounts_Markups;
            GlobalSettings.selectedDeviceNumberOfRoles = device.NumberOfRoles;
            GlobalSettings.selectedDeviceNumberOfArticleDescriptions = device.NumberOfArticleDescriptions;
            GlobalSettings.selectedDeviceKeyboardFilename = device.KeyboardFilename;
            GlobalSettings.selectedDeviceLineLength = device.LineLength;
            GlobalSettings.defaultDataForSelectedDevice = device.DefaultDataForDevice;
            GlobalSettings.selectedDeviceRoleRightsFile = device.RightsFilename;
            GlobalSettings.advertType = device.AdvertType;


            // A value that does not parse leaves the halo item count at 0.
            int.TryParse(device.NumberOfHaloTableItems, out GlobalSettings.selectedDeviceNumberOfHaloItems);
            LoadDeviceMenu(device);

            // The change-device warning is shown only when the model really changes and the user
            // has not turned it off.
            if (AppSettings.LastSelectedDevice != DevicesComboBox.SelectedItemData.Title && !AppSettings.WarningChangeDevice)
            {
                CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.ChangeDeviceWarning, ServiceApp.Properties.Resources.Warning);
                msgBox.SetButtons(new String[] { ServiceApp.Properties.Resources.Continue });
                msgBox.SetCheckbox(ServiceApp.Properties.Resources.DSTMACheckbox);
                msgBox.ShowDialog();

                if (msgBox.CheckboxChecked == true)
                {
                    AppSettings.WarningChangeDevice = true;
                    AppSettings.Save();
                }

            }

            // LastSelectedDevice is updated only after the comparison above, so the warning
            // compares the new title with the previous one.
            AppSettings.LastSelectedDevice = DevicesComboBox.SelectedItemData.Title;
            AppSettings.Save();
            // Shows help unless help is already up, so a form of the previous device does not stay
            // on screen.
            LoadStartupHelp();
        }

        /// <summary>
        /// Returns true in every case. A reader failure surfaces as an exception, not as false.
        /// </summary>
        private bool LoadAvailablePackets()
        {
            PacketsXMLReader pr = new PacketsXMLReader();
            AvailablePackets = pr.getPacketsDictionary();
            return true;
        }

        /// <summary>
        /// Each combo title is "Name Version", or "Name" when Version is empty. LastSelectedDevice
        /// and the device scanner select items by this exact title.
        /// </summary>
        private bool LoadAvailableDevices()
        {
            DevicesXMLReader dr = new DevicesXMLReader();
            AvailableDevices = dr.getDevices();

            foreach (Device device in AvailableDevices)
                if (device.Version != "")
                    DevicesComboBox.AddItem(device.ImagePath, device.Name + " " + device.Version, device);
                else
                    DevicesComboBox.AddItem(device.ImagePath, device.Name, device);

            return true;
        }

        /// <summary>
        /// Rebuilds the media list as one entry per serial port, then TCP/IP, then HUB if a hub is
        /// present. It runs at startup, on every mouse-down on the combo and after a device scan.
        /// </summary>
        private bool LoadAvaliableComMedia()
        {
            // The handler is detached while the list is rebuilt so that clearing and adding items
            // does not apply media settings.
            ComMediaComboBox.SelectionChanged -= new EventHandler(ComMediaComboBox_SelectionChanged);
            
            // Port names as the system reports them. With no ports, only the TCP/IP entry and
            // possibly HUB remain.
            String[] comPorts = SerialPort.GetPortNames();

            ComMediaComboBox.Clear();
            //Lista portów szeregowych
            CommunicationSettings comSettings;
            foreach (String port in comPorts)
            {
                comSettings = new CommunicationSettings();
                comSettings.setSerialPortDefaults(port);
                // Each port gets its own CommunicationSettings object, so edits made in
                // CommMediaSettings_Click stay with that entry until the list is rebuilt.
                ComMediaComboBox.AddItem("data\\appImages\\serial_port_64X64.png", port, comSettings);
            }
            //Ethernet
            comSettings = new CommunicationSettings();
            comSettings.setEthernetDefaults("TCP/IP");
            // The TCP/IP entry is always added, whatever ports exist.
            ComMediaComboBox.AddItem("data\\appImages\\ethernet_64x64.png", "TCP/IP", comSettings);
           
           //HUB
            if(HubDevice.IsCommHubExist())
            {
                comSettings = new CommunicationSettings();
                comSettings.setHubDefaults();
                ComMediaComboBox.AddItem("data\\appImages\\hub_64x64.png", "HUB", comSettings);
            }

            // Reattached only after the list is complete, matching the detach at the top.
            ComMediaComboBox.SelectionChanged += new EventHandler(ComMediaComboBox_SelectionChanged);
            return true;
        }

        /// <summary>
        /// Sets tooltips from localized resources, so they follow the culture chosen in the
        /// constructor.
        /// </summary>
        private bool LoadTooltip()
        {

            DatabasesComboBox.ToolTip = ServiceApp.Properties.Resources.DatabasesComboBoxTT;
            CommMediaSettings.ToolTip = ServiceApp.Properties.Resources.CommMediaSettingsTT;
            Import.ToolTip = ServiceApp.Properties.Resources.Import;
            ComMediaComboBox.ToolTip = ServiceApp.Properties.Resources.ComMediaComboBoxTT;
            DevicesComboBox.ToolTip = ServiceApp.Properties.Resources.DevicesComboBoxTT;
            DeviceScannerButton.ToolTip = ServiceApp.Properties.Resources.DeviceScannerButtonTT;
            About.ToolTip = ServiceApp.Properties.Resources.About;
            SettingButton.ToolTip = ServiceApp.Properties.Resources.ProgramSettings;
            OfflineButton.ToolTip = ServiceApp.Properties.Resources.WorkOffline;
            DeleteInDevice.ToolTip = ServiceApp.Properties.Resources.DeleteInDeviceTT;
            SendFromPCToDevice.ToolTip = ServiceApp.Properties.Resources.SendFromPCToDeviceTT;
            ReceiveFromFiscalDevice.ToolTip = ServiceApp.Properties.Resources.ReceiveFromFiscalDeviceTT;
            SendAllFromPCToDevice.ToolTip = ServiceApp.Properties.Resources.SendAllFromPCToDeviceTT;
            ReceiveAllFromFiscalDevice.ToolTip = ServiceApp.Properties.Resources.ReceiveAllFromFiscalDeviceTT;
            SaveButton.ToolTip = ServiceApp.Properties.Resources.SaveButtonTT;
            PrintButton.ToolTip = ServiceApp.Properties.Resources.PrintButtonTT;

            return true;
        }


        /// <summary>
        /// Copies the bounds into the settings object only. The caller's later Save writes them.
        /// </summary>
        private bool SaveWindowSettings()
        {
            AppSettings.WindowTop = this.Top;
            AppSettings.WindowLeft = this.Left;
            AppSettings.WindowHeight = this.Height;
            AppSettings.WindowWidth = this.Width;
            return true;
        }

        /// <summary>
        /// Rebuilds the database list, selects the last database by name and only then attaches the
        /// selection handler, so selecting by name does not fire it. Any exception, including one
        /// thrown inside the handler, is shown in a message box and yields false.
        /// </summary>
        private bool LoadDatabseInfo()
        {
            try
            {
                LoadDatabaseList();
                DBNamePathTouple dbInfo = new DBNamePathTouple();

                // LastOpenDatabase holds the string form written by GetSettings, and LoadSettings
                // turns it back into a name and a path.
                dbInfo.LoadSettings(AppSettings.LastOpenDatabase);
                DatabasesComboBox.SelectedItem = dbInfo.DbName;
                DatabasesComboBox.SelectionChanged += new EventHandler(DatabasesComboBox_SelectionChanged);
                if (!File.Exists(dbInfo.DbPath))
                    return false;
                // The handler is called directly once for the last used database. A missing file
                // returns false before that call, so no database is opened.
                DatabasesComboBox_SelectionChanged(DatabasesComboBox.SelectedItemData, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Uwaga", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first two items are the Open and Create new commands, each with an empty
        /// DBNamePathTouple. The recent databases from settings follow in stored order.
        /// </summary>
        private void LoadDatabaseList()
        {
            DatabasesComboBox.Clear();
            DatabasesComboBox.AddItem("data\\appImages\\database_open_64x64.png", ServiceApp.Properties.Resources.Open, new DBNamePathTouple());
            DatabasesComboBox.AddItem("data\\appImages\\database_add_64x64.png", ServiceApp.Properties.Resources.Create_new, new DBNamePathTouple());

            if (AppSettings.KnowDatabaseList == null)
                return;
            DBNamePathTouple dbInfo;
            foreach (String entry in AppSettings.KnowDatabaseList)
            {
                // Empty entries and entries whose file no longer exists are left out of the list
                // without an error.
                if (entry.Length == 0)
                    continue;
                dbInfo = new DBNamePathTouple();
                // Each stored entry is the GetSettings string of one database.
                dbInfo.LoadSettings(entry);

                if (dbInfo.DbPath.Length <= 0)
                    continue;
                if (!File.Exists(dbInfo.DbPath))
                    continue;
                DatabasesComboBox.AddItem("data\\appImages\\database_64x64.png", dbInfo.DbName, dbInfo);
            }
        }

        /// <summary>
        /// Handles events between the database bar, where you can create or open a database
        /// and the database (DevicesEdit.db).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabasesComboBox_SelectionChanged(object sender, EventArgs e)
        {
            // The old connection is closed before the new choice is handled. If the choice is then
            // cancelled, dbDataExchange is set to null further down.
            if (dbDataExchange != null) dbDataExchange.DbConnection.Close();
            // The sender must be the combo item itself. LoadDatabseInfo passes SelectedItemData
            // for the same reason.
            UserControlComboBoxItem entry = (UserControlComboBoxItem)sender;
            lastSelectedDB = entry;
            DBNamePathTouple dbItem = (DBNamePathTouple)entry.AsignedData;
            DBNamePathTouple newDBItem = null;
            // Read once, so the checkbox below affects only later calls.
            bool warningMessage=AppSettings.WarningNewDB;
            bool alreadyListed = false;
            try
            {

                // Commands are recognised by their localized titles, so a database named like a
                // command title would be treated as that command.
                if (entry.Title == ServiceApp.Properties.Resources.Create_new)
                {
                    System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                    dlg.InitialDirectory = savePath;
                    dlg.Filter = ServiceApp.Properties.Resources.DB_filter;
                    dlg.ShowDialog();
                    // The dialog result is not checked. A cancelled save dialog leaves FileName
                    // empty, newDBItem stays null and the cancel branch below runs.
                    if (dlg.FileName != "")
                    {

                        newDBItem = new DBNamePathTouple();
                        newDBItem.DbPath = dlg.FileName;

                        // An existing file at the chosen path is deleted so the new database
                        // starts empty.
                        File.Delete(newDBItem.DbPath);
                        newDBItem.DbName = newDBItem.DbName.Replace(".db", "");
                    }

                    // This warning sits outside the file name check, so it also appears when the
                    // save dialog was cancelled.
                    if (warningMessage==false)
                    {
                        CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.TwoCodesWarning, ServiceApp.Properties.Resources.TwoCodesWarningTitle);
                        msgBox.SetCheckbox(ServiceApp.Properties.Resources.DSTMACheckbox);
                        msgBox.ShowDialog();

                        if (msgBox.CheckboxChecked == true)
                        {
                            AppSettings.WarningNewDB = true;
                            AppSettings.Save();
                        }
                    }

                }
                else if (entry.Title == ServiceApp.Properties.Resources.Open)
                {
                    System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                    dlg.Filter = ServiceApp.Properties.Resources.DB_filter;
                    dlg.InitialDirectory = savePath;
                    dlg.FilterIndex = 1;

                    // Only OK opens a file. Any other result leaves newDBItem null.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        newDBItem = new DBNamePathTouple();
                        newDBItem.DbPath = dlg.FileName;
                        newDBItem.DbName = newDBItem.DbName.Replace(".db", "");
   
                    }
                }
                else
                {
                    // A recent entry is reused as it is, including its stored path.
                    newDBItem = dbItem;
                }


                // A cancelled dialog leaves no database open: the help page replaces the screen
                // that was shown on it, and later actions that need one show the "choose
                // database" prompt.
                if (newDBItem == null)
                {
                    DatabasesComboBox.SelectedItem = null;
                    GlobalSettings.defaultDBlocationAndName = null;
                    dbDataExchange = null;
                    LoadStartupHelp();
                    return;
                }
                // Marks this database as the most recent for the sort below, and stores it as the
                // one to reopen at the next start.
                newDBItem.DbUsed = DateTime.Now;
                AppSettings.LastOpenDatabase = newDBItem.GetSettings();
                // Other parts of the program find the open database file through this static.
                GlobalSettings.defaultDBlocationAndName = newDBItem.DbPath;

                // cutting off db name extension
                var dbNameArr = newDBItem.DbPath.Split('\\');
                // The name is taken from the last path segment with ".db" removed. Worked example:
                // "C:\x\shop.db" becomes "shop".
                newDBItem.DbName = dbNameArr[dbNameArr.Length - 1];
                newDBItem.DbName = newDBItem.DbName.Replace(".db", "");

                // Opens the chosen file. For Create new, the file was deleted above, so
                // DBDataExchange starts on a missing file.
                dbDataExchange = new DatabaseAccess.DBDataExchange(newDBItem.DbPath);
                

                // Looks for the same path among the combo entries. A match only refreshes that
                // entry's DbUsed, so a database is listed once.
                foreach(var o in DatabasesComboBox.ItemDataList)
                {
                    DBNamePathTouple dbLastItem = (DBNamePathTouple)o;

                    if (dbLastItem == null)
                        continue;
                    if (dbLastItem.DbPath == newDBItem.DbPath)
                    {
                        dbLastItem.DbUsed = DateTime.Now;
                        alreadyListed = true;
                        break;
                    }
                }

                // A database not yet listed is added so it can take part in the sort and be saved.
                if (!alreadyListed)
                    DatabasesComboBox.AddItem("data\\appImages\\database_64x64.png", newDBItem.DbName, newDBItem);

                object[] itemDatas = DatabasesComboBox.ItemDataList.ToArray();

                // Sorts newest-used first, so the trimming below keeps the most recent databases.
                Array.Sort(itemDatas, 
                    delegate(Object o1, Object o2)
                    {
                    DBNamePathTouple otpDBItem1 = (DBNamePathTouple)o1;
                    DBNamePathTouple otpDBItem2 = (DBNamePathTouple)o2;
                    return otpDBItem2.DbUsed.CompareTo(otpDBItem1.DbUsed);
                    });
                

                // The stored list is refilled from scratch, so it mirrors the sorted entries.
                if (AppSettings.KnowDatabaseList == null)
                    AppSettings.KnowDatabaseList = new StringCollection();
                else
                    AppSettings.KnowDatabaseList.Clear();

                    // Only entries with a path are kept; the "Open" and "Create new" entries have
                    // empty paths. At most five are kept, newest first, after the sort above.
                    for (int index = 0; (index < itemDatas.Length) && (AppSettings.KnowDatabaseList.Count < 5); index++)
                    {
                        DBNamePathTouple itemOfItemDatas = (DBNamePathTouple)itemDatas[index];
                        if (itemOfItemDatas.DbPath.Length > 0) // pomijamy etykiety z poleceniami Nowy lub otwórz
                                AppSettings.KnowDatabaseList.Add(itemOfItemDatas.GetSettings());
                    }
              
                // Persists LastOpenDatabase and the recent list together.
                AppSettings.Save();

                // Rebuilds the combo from the saved list, so at most five recent databases remain,
                // newest first after the two commands.
                LoadDatabaseList();

                // The form on screen is rebuilt against the new database. A report gets a fresh
                // criteria control, and an edit form reloads from the new database.
                if (SelectedMenuItemField != null)
                {
                    if (SelectedMenuItemField.ReportUsed)
                    {
                        CreateReaportForm(SelectedMenuItemField);
                    }
                    else
                    {
                        CreateEditForm(SelectedMenuItemField, true);
                    }
                }

                // Selects the new database by name in the rebuilt list.
                DatabasesComboBox.SelectedItem = newDBItem.DbName;
             


                // Only opened or recent databases go through checkUpdated; a newly created one
                // does not.
                if (entry.Title != ServiceApp.Properties.Resources.Create_new)
                {
                    if (firstDBCheck)
                    {
                        checkUpdated(newDBItem);
                    }
                }
            }

            catch (Exception)
            {
                // Rethrows unchanged. During startup the caller LoadDatabseInfo catches it and
                // shows the message.
                throw;
            }

        }

        private bool firstDBCheck = true;

        /// <summary>
        /// All the work happens in the dbUpdater constructor. Its exceptions are only written to
        /// the console, and the database stays open either way.
        /// </summary>
        private void checkUpdated(DBNamePathTouple newDBItem)
        {
            try
            {
                dbUpdater dbUpdate = new dbUpdater(newDBItem, dbDataExchange);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        #region Device_menu_functions

        /// <summary>
        /// Draw a menu-bar in the upper left corner, having each button an action.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        private bool LoadDeviceMenu(Device device)
        {

            Packet packet = null;

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(System.Windows.Forms.Application.StartupPath + "\\" + GlobalSettings.FOLDER_OF_CONFIG_FILES + "\\" + GlobalSettings.MENU_XML_FILENAME);

            XmlNodeList menuPanel = xDoc.GetElementsByTagName("MenuPanel");

            foreach (XmlNode menu in menuPanel)
            {
                Image categoryImage = new Image();
                // The label matches the lowercase language setting, for example lang='en'.
                // XmlNodeList returns null for a missing index, so a panel without that label
                // throws NullReferenceException here.
                String nazwa = menu.SelectNodes("label[@lang='" + AppSettings.Language.ToLower() + "']")[0].InnerText;
                String icon = "";
                String iconPath = "";
                bool inactive = false;
                // A panel is inactive when the XML of its first visual child contains "NO"
                // anywhere.
                if (menu.SelectNodes("visual")[0] != null && menu.SelectNodes("visual")[0].OuterXml.Contains("NO"))
                {
                    inactive = true;
                }

                // The icon is optional. iconPath is always built but only loaded when icon is not
                // empty.
                if (menu.SelectNodes("icon").Count > 0)
                    icon = menu.SelectNodes("icon")[0].Attributes["src"].Value;
                iconPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalSettings.DATA_FOLDER + "\\icons\\" + icon;

                XmlNodeList packetNodes;

                UserControlExpander menuExpander = new UserControlExpander(inactive);
                // Clicks, group checkbox changes and item checkbox changes of every expander all
                // go to this window's handlers.
                menuExpander.ItemClicked += new EventHandler(menuExpander_ItemClicked);
                menuExpander.CheckBoxAllGroup.Checked += new RoutedEventHandler(CheckBoxAllGroup_Checked);
                menuExpander.CheckBoxAllGroup.Unchecked += new RoutedEventHandler(CheckBoxAllGroup_Unchecked);
                menuExpander.onCheckBoxStateChange += new UserControlExpander.CheckBoxStateChange(CheckBoxStateChange);

                //icon
                if (icon.Length > 0)
                    menuExpander.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconPath));
                //name
                menuExpander.Text = nazwa;
                // One Image object is shared by every item of the group as its parent image.
                // menuExpander_ItemClicked copies its Source into the header.
                categoryImage.Source = menuExpander.Image;

                packetNodes = menu.SelectNodes("Packet");

               

                foreach (XmlNode childnode in packetNodes)
                {
                    // The id attribute is required. Without it, reading Value throws
                    // NullReferenceException.
                    String Id = childnode.Attributes["id"].Value;
                    /*NIE LOKALIZOWANE*/
                    String FormName = "";
                    /*NIE LOKALIZOWANE*/
                    String reportXslFileName = "general";
                    /*NIE LOKALIZOWANE*/
                    Boolean report = false;
                    /*NIE LOKALIZOWANE*/
                    Boolean checkbox = true;
                    /*NIE LOKALIZOWANE*/
                    Boolean newFormModel = false;
                    String buttons = "";
                    bool canBeImpExpByFs = false;

                    // The language-specific child of the packet node. allNodes[0] is read below
                    // for displayName on every supported packet, so each one needs a lang node for
                    // the current language.
                    XmlNodeList allNodes = childnode.SelectNodes("lang[@value='" + AppSettings.Language.ToLower() + "']");


                    packet = AvailablePackets[Id];

                    // A packet that the device does not support is skipped. AvailablePackets[Id]
                    // is read before this check, so every Id in the menu file must exist in the
                    // packet dictionary.
                    if (!device.ListOfSupportedPacketIDs.Contains(Id)) //Urządzenie nie obsługuje danej grupy komend - pominięcie jej tworzenia elementu ListBoxa
                        continue;

                    // A report item also needs reportXslFile inside its lang node. Otherwise it
                    // keeps the default template name "general".
                    if (childnode.Attributes["report"] != null)
                    {
                        report = Boolean.Parse(childnode.Attributes["report"].Value);
                        reportXslFileName = allNodes[0].SelectNodes("reportXslFile")[0].InnerText;
                    }

                    if (childnode.Attributes["formName"] != null)
                        FormName = childnode.Attributes["formName"].Value;
                    if (childnode.Attributes["buttons"] != null)
                        buttons = childnode.Attributes["buttons"].Value;
                    if (childnode.Attributes["newFormModel"] != null)
                        newFormModel = bool.Parse(childnode.Attributes["newFormModel"].Value);
                    if (childnode.Attributes["check"] != null)
                        checkbox = Boolean.Parse(childnode.Attributes["check"].Value);

                    // The packet description is the fallback label, used when the lang node has no
                    // displayName.
                    String displayName = packet.PacketDescription;

                    XmlNodeList displayNameList = allNodes[0].SelectNodes("displayName");
                    if (displayNameList.Count > 0)
                        displayName = displayNameList[0].InnerText;

                    // The four attributes OR their flags together. For example,
                    // ShowReportDateRanges="true" and ShowReportNumRanges="true" give Date |
                    // Number, and CreateReaportForm shows exactly those criteria.
                    IndexPacIDListBoxField.ReaportOption raportRangeDialogOption = IndexPacIDListBoxField.ReaportOption.None;

                    if (childnode.Attributes["ShowReportDateRanges"] != null)
                        raportRangeDialogOption |= Boolean.Parse(childnode.Attributes["ShowReportDateRanges"].Value) ? IndexPacIDListBoxField.ReaportOption.Date : 0;

                    if (childnode.Attributes["ShowReportNumRanges"] != null)
                        raportRangeDialogOption |= Boolean.Parse(childnode.Attributes["ShowReportNumRanges"].Value) ? IndexPacIDListBoxField.ReaportOption.Number : 0;

                    if (childnode.Attributes["ShowReportType"] != null)
                        raportRangeDialogOption |= Boolean.Parse(childnode.Attributes["ShowReportType"].Value) ? IndexPacIDListBoxField.ReaportOption.ReportType : 0;

                    if (childnode.Attributes["ShowReportSequence"] != null)
                        raportRangeDialogOption |= Boolean.Parse(childnode.Attributes["ShowReportSequence"].Value) ? IndexPacIDListBoxField.ReaportOption.Sequence : 0;

                    if (childnode.Attributes["canBeImpExpByFs"] != null)
                        canBeImpExpByFs = bool.Parse(childnode.Attributes["canBeImpExpByFs"].Value);

                    // This field becomes the item's data. It is later passed back to
                    // menuExpander_ItemClicked through the item's Tag.
                    IndexPacIDListBoxField indexPacIDField = new IndexPacIDListBoxField(packet.PacketID, report, reportXslFileName, FormName, displayName, newFormModel, buttons, nazwa, categoryImage, raportRangeDialogOption, canBeImpExpByFs);

                    // Deposit forms are hidden on "Taxi e", and taxi-service forms appear only on
                    // "Taxi e" and "Vega Taxi e".
                    if ((TypesLib.GlobalSettings.selectedDeviceName.Equals("Taxi e") && FormName.Equals("UC_Deposits")) //Urządzenie nie obsługuje int. P1 (komunikacja POS Kasa Datacap)
                       || (!TypesLib.GlobalSettings.selectedDeviceName.Equals("Taxi e") && !TypesLib.GlobalSettings.selectedDeviceName.Equals("Vega Taxi e") && FormName.Equals("UC_TaxiServices"))) //Urządzenie nie obsługuje usług taxi
                        continue;
                    // Report items become report entries. Other items get a checkbox unless the
                    // check attribute is false, and then they get a plain label that cannot join
                    // batch tasks.
                    if (report)
                        menuExpander.AddReport(displayName, indexPacIDField);
                    else
                        if (checkbox)
                            menuExpander.AddCheckBox(displayName, indexPacIDField);
                        else
                            menuExpander.AddLabel(displayName, indexPacIDField);
                }

                // A group with no items for this device is not added to the menu.
                if (menuExpander.ItemsData.Count > 0)
                {
                    MenuDeviceArea.Children.Add(menuExpander);
                }
            }

            return true;
        }



        /// <summary>
        /// Uses only the expander that raised the change, so the file import and export buttons
        /// follow the last group changed, not all groups.
        /// </summary>
        private void CheckBoxStateChange(UserControlExpander control,IndexPacIDListBoxField item, bool check)
        {
            ExportToFileButton.Visibility = (control.AnyImpExpByFsIsChecked) ? Visibility.Visible : Visibility.Hidden;
            ImportFromFileButton.Visibility = (control.AnyImpExpByFsIsChecked) ? Visibility.Visible : Visibility.Hidden;
        }

        private void CheckBoxAllGroup_Unchecked(object sender, RoutedEventArgs e)
        {
            // This counter assumes every uncheck follows a check. The batch buttons are disabled
            // only when the count falls back to 0.
            noOfCheckboxes--;
            if (noOfCheckboxes == 0)
            {
                SendAllFromPCToDevice.IsEnabled = false;
                ReceiveAllFromFiscalDevice.IsEnabled = false;
            }
        }

        /// <summary>
        /// The count rises even when offline, so going online later still keeps a correct count.
        /// The buttons are enabled only when online.
        /// </summary>
        private void CheckBoxAllGroup_Checked(object sender, RoutedEventArgs e)
        {
            noOfCheckboxes++;
            if (!AppSettings.GlobalOffline)
            {
                SendAllFromPCToDevice.IsEnabled = true;
                ReceiveAllFromFiscalDevice.IsEnabled = true;
            }
        }

        #endregion

        #region Main_menu_functions
        /// <summary>
        /// Restores the device first, so the menu exists before the database is opened at the end.
        /// The medium is restored only when offline mode is off.
        /// </summary>
        private bool LoadApplicationSettings()
        {

            DevicesComboBox.SelectedItem = AppSettings.LastSelectedDevice;

            if (!AppSettings.GlobalOffline)
            {

                CommunicationSettings communicationSettings = new CommunicationSettings();
                communicationSettings.LoadSettings(AppSettings.LastCommunicationSettings);
                // Serial media are matched by port name and Ethernet media by protocol title. For
                // HUB nothing is selected, so no medium is applied at startup.
                switch (communicationSettings.getValue("TYPE"))
                {
                    case "SERIAL_PORT":
                        ComMediaComboBox.SetSelectedItem(communicationSettings.getValue("PORT"), communicationSettings);
                        ComMediaComboBox.SelectedItem = communicationSettings.getValue("PORT");
                        break;
                    case "ETHERNET":
                        ComMediaComboBox.SetSelectedItem(communicationSettings.getValue("PROTOCOL"), communicationSettings);
                        ComMediaComboBox.SelectedItem = communicationSettings.getValue("PROTOCOL");

                        break;
                    case "HUB":
                        break;
                }
            }

            // For example, on a virtual screen from 0 to 1920 wide, a saved Left of 1800 and a
            // Width of 400 give 2200 > 1920, so Left becomes 1920 - 400 = 1520.
            Top = AppSettings.WindowTop;
            Left = AppSettings.WindowLeft;
            Height = AppSettings.WindowHeight;
            Width = AppSettings.WindowWidth;

            // Check for crazy values
            if (Top < SystemParameters.VirtualScreenTop)
                Top = SystemParameters.VirtualScreenTop;
            if (Left < SystemParameters.VirtualScreenLeft)
                Left = SystemParameters.VirtualScreenLeft;
            if (Left + Width > SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth)
                Left = SystemParameters.VirtualScreenWidth + SystemParameters.VirtualScreenLeft - Width;
            if (Top + Height > SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight)
                Top = SystemParameters.VirtualScreenHeight + SystemParameters.VirtualScreenTop - Height;

            
            // Runs last, so reopening the database can rebuild the form of the current menu item.
            LoadDatabseInfo();
            return true;
        }

        /// <summary>
        /// Shows the quick-start help as a pseudo menu item. It clears the device buttons, builds
        /// the help form without a database and removes every menu highlight.
        /// </summary>
        private void LoadStartupHelp()
        {
            // Nothing is done when help is already shown, so the help page is not rebuilt on every
            // device change.
            if (SelectedMenuItemField != null && SelectedMenuItemField.FormName == "HelpUC")
                return;

            String iconPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalSettings.DATA_FOLDER + "\\icons\\" + "help.png";
            Image iconSource = new Image();
            iconSource.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconPath));
            // A field with empty PacketID, report off and FormName "HelpUC". Setting it as
            // SelectedMenuItemField makes later calls return early until another item is chosen.
            IndexPacIDListBoxField indexPacIDField = new IndexPacIDListBoxField("", false, ServiceApp.Properties.Resources.Help, "HelpUC", ServiceApp.Properties.Resources.QuickStart, false, "", ServiceApp.Properties.Resources.Help, iconSource, IndexPacIDListBoxField.ReaportOption.None, false);
            SelectedMenuItemField = indexPacIDField;

            // The previous form is disposed before it is detached, so the controls it holds are
            // released.
            if (this.UserControlArea.Child != null)
                this.UserControlArea.Child.Dispose();
            UserControlArea.Child = null;
            UCSubCategoryName.Text = indexPacIDField.DisplayName;
            UCCategoryName.Text = indexPacIDField.ParentName;
            CategoryImage.Source = indexPacIDField.ParentImage.Source;
            pathwayArrow.Visibility = Visibility.Visible;

            SendFromPCToDevice.IsEnabled = false;
            ReceiveFromFiscalDevice.IsEnabled = false;
            DeleteInDevice.IsEnabled = false;

            ImportFromFileButton.Visibility = Visibility.Hidden;
            ExportToFileButton.Visibility = Visibility.Hidden;
            
            
            // useDB is false, so no database or data exchange is needed. The help control is
            // resolved by the type lookup in CreateEditForm.
            CreateEditForm(indexPacIDField, false);
            menuExpander_clearSelection();
        }

        /// <summary>
        /// Hosts the criteria control for a report and builds a data exchange for the report
        /// packet. The report itself is fetched later by ReceiveFromFiscalDevice_Click.
        /// </summary>
        private void CreateReaportForm(IndexPacIDListBoxField field)
        {//Tworzenie obiektu formularza stanu beiżącego i wczytanie wartości z bazy danych/pliku i przypisanie go do panelu
            // Reports have no bound controls, so the data exchange is created with a null control
            // list and no form.
            reaportParamsEdit = new ReportCriteriaUC();

            // Each criterion is shown when its bit is set in the field's option flags. With Date |
            // Number, only the date and number ranges appear.
            reaportParamsEdit.ShowReportDateRanges = (field.ReaportRangeDialogOption & IndexPacIDListBoxField.ReaportOption.Date) > 0;
            reaportParamsEdit.ShowReportNumRanges = (field.ReaportRangeDialogOption & IndexPacIDListBoxField.ReaportOption.Number) > 0;
            reaportParamsEdit.ShowReportType = (field.ReaportRangeDialogOption & IndexPacIDListBoxField.ReaportOption.ReportType) > 0;
            reaportParamsEdit.ShowReportSequence = (field.ReaportRangeDialogOption & IndexPacIDListBoxField.ReaportOption.Sequence) > 0;

            controlsList = null;
            dataExchange = new ControlsDataExchange(controlsList, dbDataExchange, field.PacketID, AvailablePackets, true, this.Dispatcher, commMedium, errors,null,this);

            // The callers have already disposed the previous child before this assignment.
            this.UserControlArea.Child = reaportParamsEdit;
            this.UserControlArea.RenderSize = PanelUserControlArea.RenderSize;

            // Offline, every device and output button is disabled. Online, a report allows only
            // receive; save and print follow once a report is received.
            if (ServiceApp.Properties.Settings.Default.GlobalOffline)
            {
                SendFromPCToDevice.IsEnabled = false;
                ReceiveFromFiscalDevice.IsEnabled = false;
                DeleteInDevice.IsEnabled = false;
                SaveButton.IsEnabled = false;
                PrintButton.IsEnabled = false;
            }
            else
            {
                SendFromPCToDevice.IsEnabled = false;
                ReceiveFromFiscalDevice.IsEnabled = true;
                DeleteInDevice.IsEnabled = false;
                SaveButton.IsEnabled = false;
                PrintButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Creates the form named by field.FormName, collects its bound controls, builds a data
        /// exchange when useDB is true and loads the database rows into the form. The buttons are
        /// set from the form's flags, then from the old-style definition string, and offline mode
        /// overrides both.
        /// </summary>
        private void CreateEditForm(IndexPacIDListBoxField field, bool useDB)
        {//Tworzenie obiektu formularza edycyjnego i wczytanie wartości z bazy danych/pliku i przypisanie go do panelu

            SendFromPCToDevice.IsEnabled = false;
            ReceiveFromFiscalDevice.IsEnabled = false;

            // The packet ID and menu name are published in GlobalSettings before the form is
            // created.
            GlobalSettings.packetId = field.PacketID;
            GlobalSettings.menuName = field.DisplayName;
            DeleteInDevice.IsEnabled = false;
            SaveButton.IsEnabled = false;
            PrintButton.IsEnabled = false;

            EditForms.Forms.UC_BaseEditForm form = null;

            // A form that needs a database cannot open without one, so the help page is shown
            // instead.
            if (useDB && dbDataExchange == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.DatabasesComboBoxTT);
                LoadStartupHelp();
                return;
            }

            // The previous list is emptied and replaced, so the old exchange's controls are not
            // carried over.
            if (controlsList != null)
            {
                controlsList.Clear();
                controlsList = null;
            }
            controlsList = new List<ControlInformation>();
            dataExchange = null;
            System.Windows.Forms.Control.ControlCollection allChildControls = null;


            Type myType = typeof(EditForms.Forms.UC_BaseEditForm);
            Assembly myAssembly = myType.Assembly;

            // The form is looked up first as "ServiceApp.EditForms.<name>" and then as
            // "EditForms.Forms.<name>". If neither exists, it is created from ComponentsLib and
            // must exist there or CreateInstance fails.
            Type type = myAssembly.GetType("ServiceApp.EditForms." + field.FormName);
            if (type == null)
                type = myAssembly.GetType("EditForms.Forms." + field.FormName);

            if (type != null)
            {
                // Activator.CreateInstance needs a public parameterless constructor on the form
                // type.
                form = (UC_BaseEditForm)Activator.CreateInstance(type);
                form.CurrentPacket = field.PacketID;
                this.UserControlArea.Child = form;

                // The form's own capability flags decide the device buttons, unless an old-style
                // definition string overrides them next.
                SendFromPCToDevice.IsEnabled = form.ProgramInDevice;
                ReceiveFromFiscalDevice.IsEnabled = form.ReadFromDevice;
                DeleteInDevice.IsEnabled = form.RemoveFromDevice;
                allChildControls = form.Controls;

                if (field.OldStyleButtonsDefinition.Length > 0)
                {
                    processButtonsVisibility(field.OldStyleButtonsDefinition);
                }
            }
            else
            {
                myType = typeof(ComponentsLib.SuperUserCtrl);
                myAssembly = myType.Assembly;
                // Here a missing type leaves type null, and CreateInstance then throws
                // ArgumentNullException.
                type = myAssembly.GetType("ComponentsLib.DesignUserControls." + field.FormName);
                ComponentsLib.SuperUserCtrl superUserCtrl = (ComponentsLib.SuperUserCtrl)Activator.CreateInstance(type);

                // For the keyboard packet a new keyboardUC is made and regenerated, since the
                // previous one is disposed with the form it was shown in; print uses it.
                if (SelectedMenuItemField.PacketID == "J#00"){
                    superUserCtrl = keyboardUC = new ComponentsLib.DesignUserControls.KeyBoardUC();
                    bool doRegenerate = true;

                    keyboardUC.regenerate(doRegenerate);
                }

                // When startup help is turned off in settings, the help form's checkbox is shown
                // ticked.
                if (SelectedMenuItemField.FormName == "HelpUC")
                    if (!AppSettings.ShowStartupHelp)
                        ((ComponentsLib.DesignUserControls.HelpUC)superUserCtrl).markCheckbox();

                if (this.UserControlArea.Child != null)
                    this.UserControlArea.Child.Dispose();
                
                this.UserControlArea.Child = superUserCtrl;
                // In this branch the hosted control itself is the first entry of controlsList,
                // ahead of any master controls found below.
                controlsList.Insert(0, new ControlInformation(superUserCtrl));
                allChildControls = superUserCtrl.Controls;

                if (field.OldStyleButtonsDefinition.Length > 0)
                {
                    processButtonsVisibility(field.OldStyleButtonsDefinition);
                }

            }

            // Master data source controls are inserted at index 0 and the rest appended, so
            // masters always come first in controlsList. Inside a TableLayoutPanel, hidden
            // non-master controls are left out. Only one level of nesting is scanned.
            for (int index = 0; index < allChildControls.Count; index++)
            {
                if (allChildControls[index] is ComponentsLib.SuperUserCtrl)
                {
                    if (((ComponentsLib.SuperUserCtrl)allChildControls[index]).IsMasterDataSource)
                    {
                        controlsList.Insert(0, new ControlInformation(allChildControls[index]));
                    }
                    else
                    {
                        controlsList.Add(new ControlInformation(allChildControls[index]));
                    }
                }
                else if (allChildControls[index] is System.Windows.Forms.TableLayoutPanel)
                {
                    for (int index2 = 0; index2 < allChildControls[index].Controls.Count; index2++)
                    {
                        if (allChildControls[index].Controls[index2] is ComponentsLib.SuperUserCtrl)
                        {
                            if (((ComponentsLib.SuperUserCtrl)allChildControls[index].Controls[index2]).IsMasterDataSource)
                            {
                                controlsList.Insert(0, new ControlInformation(allChildControls[index].Controls[index2]));
                            }
                            else
                            {
                                if (allChildControls[index].Controls[index2].Visible == true)
                                {
                                    controlsList.Add(new ControlInformation(allChildControls[index].Controls[index2]));
                                }
                            }
                        }
                    }
                }
            }

            // With useDB false, dataExchange stays null, so the key forwarding and the toolbar
            // actions have no exchange until the next form opens.
            if (useDB)
            {
                dataExchange = new ControlsDataExchange(controlsList, dbDataExchange, field.PacketID, AvailablePackets, true, this.Dispatcher, commMedium, errors, form, this);

                // Initial loading from the database into the form runs only when no control is a
                // master data source. Forms with a master load their own data.
                if (!dataExchange.ControlsWithMasterDataSource)
                {
                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT, null), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                }
            }

            // Offline mode overrides whatever the form enabled above.
            if (ServiceApp.Properties.Settings.Default.GlobalOffline)
            {
                SendFromPCToDevice.IsEnabled = false;
                ReceiveFromFiscalDevice.IsEnabled = false;
                DeleteInDevice.IsEnabled = false;
            }
        }


        /// <summary>
        /// With UseShellExecute and the "runas" verb, the shell asks for elevation before it starts
        /// the file. Declining the prompt makes Start throw Win32Exception.
        /// </summary>
        public void ExecuteAsAdmin(string fileName)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();

            proc.StartInfo.FileName = fileName;

            proc.StartInfo.UseShellExecute = true;

            proc.StartInfo.Verb = "runas";

            proc.Start();
        }

        /// <summary>
        ///  Handles events from the drop down menu in the upper left corner.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuExpander_ItemClicked(object sender, EventArgs e)
        {
            IndexPacIDListBoxField field = null;

            // Items can be raised by a control or by a StackPanel; the Tag holds the menu field in
            // both cases, and the field's ItemControl is the item's control, which is painted below.
            if (sender is Control)
                field = (IndexPacIDListBoxField)((Control)sender).Tag;
            else if (sender is StackPanel)
                field = (IndexPacIDListBoxField)((StackPanel)sender).Tag;

            // A sender of any other type leaves field null, and the next line then throws
            // NullReferenceException.
            SelectedMenuItemField = field;

            // Stored as "DisplayName(FormName)", for example "Articles(UC_Edit_PLU)".
            AppSettings.LastOpenForm = SelectedMenuItemField.DisplayName + "(" + SelectedMenuItemField.FormName + ")";
            AppSettings.LastPacketId = SelectedMenuItemField.PacketID;
            AppSettings.Save();

            if (this.UserControlArea.Child != null)
                this.UserControlArea.Child.Dispose();
            UserControlArea.Child = null;
            UCSubCategoryName.Text = field.DisplayName;
            UCCategoryName.Text = field.ParentName;
            CategoryImage.Source = field.ParentImage.Source;
            pathwayArrow.Visibility = Visibility.Visible;

            // Report items get the criteria form, and all others an edit form loaded from the
            // database.
            if (field.ReportUsed)
            {
                CreateReaportForm(field);
            }
            else
            {
                CreateEditForm(field, true);
            }

            // All highlights are removed first, so only the clicked item keeps the gradient, which
            // runs from translucent light blue on the left to white on the right.
            menuExpander_clearSelection();
            System.Windows.Media.LinearGradientBrush lGB = new System.Windows.Media.LinearGradientBrush();
            lGB.StartPoint = new System.Windows.Point(0, .5);
            lGB.EndPoint = new System.Windows.Point(1, .5);
            lGB.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(120, 130, 182, 221), 0)); // Light Blue
            lGB.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1));
            (field.ItemControl as Control).Background = lGB;
        }

        /// <summary>
        /// "Clears" the left panel menu, after a file was selected.
        /// </summary>
        private void menuExpander_clearSelection()
        {
            if (MenuDeviceArea.Children == null) return;
            foreach (UserControlExpander menuExpander in MenuDeviceArea.Children)
            {
                if (menuExpander.ItemsData == null)
                    continue;
                foreach (IndexPacIDListBoxField field in menuExpander.ItemsData)
                {
                    if (field.ItemControl != null)
                    {
                        (field.ItemControl as Control).Background = System.Windows.Media.Brushes.Transparent;
                    }
                }
            }
        }


        private void processButtonsVisibility(String buttonsVisibilityAttribs)
        {
            // The buttons string is read at even positions 0, 2, 4, 6 and 8, so a separator is
            // expected between flags; "1,0,1,1,0" enables send, delete and save. A string shorter
            // than nine characters throws IndexOutOfRangeException.
            SendFromPCToDevice.IsEnabled = buttonsVisibilityAttribs[0] == '1';
            ReceiveFromFiscalDevice.IsEnabled = buttonsVisibilityAttribs[2] == '1';
            DeleteInDevice.IsEnabled = buttonsVisibilityAttribs[4] == '1';
            SaveButton.IsEnabled = buttonsVisibilityAttribs[6] == '1';
            PrintButton.IsEnabled = buttonsVisibilityAttribs[8] == '1';
        }

        /// <summary>
        /// Runs after the window has closed and OnClosing has stored the bounds. The optional
        /// clearing of the recent list happens before Save, so it is persisted.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            if (AppSettings.CleanRecentDBList == true && AppSettings.KnowDatabaseList != null)
            {
                AppSettings.KnowDatabaseList.Clear();
            }
            AppSettings.Save();
            // Environment.Exit ends the process even if other windows or foreground threads are
            // still running.
            Environment.Exit(0);
        }


        #endregion

        #region Toolbar_functions
         
        /// <summary>
        /// A SelectedIndex of -1 means no database is selected in the combo. The first click opens
        /// the wizard without blocking. A later click, while the wizard is still cached, shows the
        /// same instance as a modal dialog.
        /// </summary>
        private void Import_Click(object sender, RoutedEventArgs e)
        {
            if (WizardWindow == null)
            {
                if (DatabasesComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show(ServiceApp.Properties.Resources.ChooseDB);
                }
                else
                {
                    WizardWindow = new ServiceApp.wizard.wizard(new ServiceApp.wizard.wizard.OnCloseDelegate(this.onContentWindowClose), new ServiceApp.wizard.wizard.OnShowDelegate(this.onContentWindowShow),dbDataExchange,AvailablePackets);
                    WizardWindow.Owner = this;
                    // Lets keyboard input reach this modeless WPF window while Windows Forms
                    // components share the message loop.
                    System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(WizardWindow);
                    WizardWindow.Show();
                    WizardWindow.Activate();
                }
            }
            else
            {
                WizardWindow.Owner = this;
                WizardWindow.ShowDialog();
            }

        }

        /// <summary>
        /// Needs an open database, which the settings window receives. The window is modal, so the
        /// handler waits until it closes.
        /// </summary>
        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            if (dbDataExchange == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.ChooseDB);
                return;
            }

            if (ProgramSettingsWindow == null)
            {

                ProgramSettingsWindow = new ProgramSettings(new ProgramSettings.OnCloseDelegate(this.onContentWindowClose),dbDataExchange);
                ProgramSettingsWindow.Owner = this;
                ProgramSettingsWindow.ShowDialog();
            }
            else
            {
                ProgramSettingsWindow.Owner = this;
                ProgramSettingsWindow.ShowDialog();
            }

        }

        /// <summary>
        /// Edits the CommunicationSettings object attached to the selected media entry in place. On
        /// OK, the same object is applied and stored.
        /// </summary>
        private void CommMediaSettings_Click(object sender, RoutedEventArgs e)
        {


            UserControlComboBoxItem SI = ComMediaComboBox.SelectedItemData;

            // The cast above throws if no item is selected. Items with no attached settings are
            // ignored here.
            if (SI.AsignedData == null) return;

            CommunicationSettings communicationSettings = (CommunicationSettings)SI.AsignedData;

            CommunicationSettingsForm communicationSettingsWindow = new CommunicationSettingsForm();
            communicationSettingsWindow.LoadSettings(communicationSettings);
            if (communicationSettingsWindow.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            ApplyCommMediaSettings(communicationSettings);

        }

        /// <summary>
        /// Closes any open medium, builds a new one from the TYPE value, stores the settings as
        /// LastCommunicationSettings and hands the new medium to the current exchange. The stored
        /// settings reach disk only when Save is called later.
        /// </summary>
        private void ApplyCommMediaSettings(CommunicationSettings settings)
        {

            // An open medium is closed first so that the port or socket is freed before a new
            // medium is built for it.
            if (commMedium != null)
                if (commMedium.IsOpen)
                    commMedium.Close();

            // These two models always get flow control set to "Checked", whatever the dialog held.
            if (AppSettings.LastSelectedDevice == "Frigo" || AppSettings.LastSelectedDevice == "Bravo")
            {
                settings.setValue("FLOW", "Checked");
            }
    
            // A TYPE that matches no case leaves commMedium as the previous object, which may now
            // be closed.
            switch (settings.getValue("TYPE"))
                {
                    case "SERIAL_PORT":
                        // The baud rate is parsed with Convert.ToInt32, so an empty or non-numeric
                        // value throws FormatException to the caller.
                        commMedium = new SerialPortDevice(settings.getValue("PORT"), Convert.ToInt32(settings.getValue("BAUD_RATE")), settings.getValue("FLOW"));
                        break;
                    case "ETHERNET":
                        commMedium = new Ethernet(settings.getValue("HOST"), Convert.ToInt32(settings.getValue("PORT")),this);
                        break;
                    case "HUB":
                        HubDevice hubDevice = new HubDevice();
                        // For HUB, only the second instance is opened and kept. The medium is
                        // opened here, while serial and Ethernet media are opened elsewhere.
                        HubDevice comHub = new HubDevice(Convert.ToInt32(settings.getValue("ID")), true, settings.getValue("CHANNEL"), settings.getValue("LINK"));
                        comHub.Open();
                        commMedium = comHub;
                        break;
                }
            

            // Stored whatever the type, so LoadApplicationSettings can restore the medium at the
            // next start.
            AppSettings.LastCommunicationSettings = settings.GetSettings();
            
            // An existing data exchange gets the new medium so the current form keeps working
            // without being rebuilt.
            if (dataExchange != null)
            {
                dataExchange.UpdateCommMedium(commMedium);
            }
        }

        /// <summary>
        /// Applies the chosen medium. Any entry with a title also leaves offline mode and saves
        /// that, so picking a port ends offline work.
        /// </summary>
        private void ComMediaComboBox_SelectionChanged(object sender, EventArgs e)
        {
            UserControlComboBoxItem entry = (UserControlComboBoxItem)sender;
            ApplyCommMediaSettings((CommunicationSettings)entry.AsignedData);
            if (entry.Title != "")
            {
                AppSettings.GlobalOffline = false;
                workingOffline = false;
                workOfflineImage.Opacity = 1;
                AppSettings.Save();
            }
        }

        private void SendComboBox_SelectionChanged(object sender, EventArgs e)
        {
            UserControlComboBoxItem entry = (UserControlComboBoxItem)sender;
            ApplySendComboBox((CommunicationSettings)entry.AsignedData);
        }

        private void ApplySendComboBox(CommunicationSettings settings)
        {

        }

        /// <summary>
        /// Scans for a device, then selects the found model and port and applies the port with the
        /// scanned baud rate. For the one model excluded by the title check, nothing happens.
        /// </summary>
        private void DeviceScannerButton_Click(object sender, RoutedEventArgs e)
        {
            if(!TypesLib.GlobalSettings.selectedDeviceName.Equals("One"))
            {
                DeviceScannerForm deviceScanner = new DeviceScannerForm(AvailablePackets, PacketService.DeviceType.CashRegister);
                deviceScanner.AvailableSetDeviceList(DevicesComboBox.ItemDataList);
                deviceScanner.ShowDialog();

                if (deviceScanner.SelectedDevice != null)
                {
                    // Builds the same "Name Version" or "Name" title used when the combo was
                    // filled, so the scanned model can be found by title.
                    if (deviceScanner.SelectedDevice.ScanDevice.Version.Length == 0)
                    {
                        DevicesComboBox.SelectedItem = deviceScanner.SelectedDevice.ScanDevice.Name;
                    }
                    else
                    {
                        DevicesComboBox.SelectedItem = deviceScanner.SelectedDevice.ScanDevice.Name + " " + deviceScanner.SelectedDevice.ScanDevice.Version;
                    }

                    ComMediaComboBox.SelectedItem = deviceScanner.SelectedDevice.PortName;
                    // A port found by the scanner may not be in the list yet, so the list is
                    // rebuilt and the port selected again.
                    if (ComMediaComboBox.SelectedIndex < 0)
                    {
                        ComMediaComboBox.SelectedItem = "";
                        LoadAvaliableComMedia();
                        ComMediaComboBox.SelectedItem = deviceScanner.SelectedDevice.PortName;
                    }

                    ((CommunicationSettings)ComMediaComboBox.SelectedItemData.AsignedData).setValue("BAUD_RATE", deviceScanner.SelectedDevice.BaudRate.ToString());
                    ApplyCommMediaSettings((CommunicationSettings)ComMediaComboBox.SelectedItemData.AsignedData);
                }
            }
        }


        #endregion

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        #region COMDataTransfer

        /// <summary>
        /// Writes the current form's data to the device, going through the database. Reports are
        /// ignored. Packet-specific warnings may cancel the write first.
        /// </summary>
        private void SendFromPCToDevice_Click(object sender, RoutedEventArgs e)
        {

            if (SelectedMenuItemField == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.noMenuItemSelected);
                LoadStartupHelp();
                return;
            }

            if (SelectedMenuItemField.ReportUsed) return;

            try
            {
                // When no data exchange exists, the NullReferenceException is caught and the click
                // ends without a message.
                GlobalSettings.packetId = dataExchange.DefaultPacketDefForExchange.PacketID;

            }
            catch (Exception)
            {
                return;
            }

            // In this warning, Button1 is Cancel and Button2 is Continue. Ticking the checkbox
            // stops the warning for later sends.
            if (GlobalSettings.packetId.Equals("I#00") && !AppSettings.WarningExportBoxPLU)
            {
                CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.IHash04SendQuestion, ServiceApp.Properties.Resources.Warning);
                msgBox.SetButtons(new String[] { ServiceApp.Properties.Resources.Cancel, ServiceApp.Properties.Resources.Continue });
                msgBox.SetCheckbox(ServiceApp.Properties.Resources.DSTMACheckbox);
                msgBox.ShowDialog();

                CustomMessageBox.DialogBoxResult result = msgBox.DialogBoxResult;

                if (result == CustomMessageBox.DialogBoxResult.Button1)
                {
                    return;
                }
                if (msgBox.CheckboxChecked == true)
                {
                    AppSettings.WarningExportBoxPLU = true;
                    AppSettings.Save();
                }
            }

            else if (GlobalSettings.packetId.Equals("A#17") || GlobalSettings.packetId.Equals("A#08"))
            {
                // The hosted control is cast to the system settings form for both packets. A
                // visible contrast value below 60 asks for confirmation before sending.
                ComponentsLib.DesignUserControls.SystemSettingsUC ssuc = (ComponentsLib.DesignUserControls.SystemSettingsUC)this.UserControlArea.Child;
                if ((ssuc.numericUpDownContrast1.Visible && (int)ssuc.numericUpDownContrast1.Value < 60) ||
                     (ssuc.numericUpDownContrast2.Visible && (int)ssuc.numericUpDownContrast2.Value < 60))
                {
                    CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.WarningMsg, ServiceApp.Properties.Resources.Warning);
                    msgBox.SetButtons(new String[] { ServiceApp.Properties.Resources.Cancel, ServiceApp.Properties.Resources.Continue });
                    msgBox.ShowDialog();

                    CustomMessageBox.DialogBoxResult result = msgBox.DialogBoxResult;

                    if (result == CustomMessageBox.DialogBoxResult.Button1)
                    {
                        return;
                    }
                }
            }

            try
            {
                // For packets "J#00" and "A#04" the edit goes form to database, database to
                // device, then database back to form. The order matters because the device is
                // written from the database, not from the form.
                if (dataExchange.DefaultPacketDefForExchange.PacketID == "J#00" || dataExchange.DefaultPacketDefForExchange.PacketID == "A#04")
                {
                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                }
                else
                {
                    //Obsługa zdarzenia przekazywania danych z programu na urządzenie dla Menu.

                    if (!dataExchange.ControlsWithMasterDataSource)
                    {
                        // When dropTable or OverwriteData is set, all stored rows of the packet
                        // are removed before the form writes, so the database holds only what the
                        // form shows.
                        if( dropTable || dataExchange.DefaultPacketDefForExchange.OverwriteData)
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);

                        dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                    }

                    // The device is always written from the database. For master-driven forms the
                    // database is already current, so the form-to-database step above is skipped.
                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);

                    if (!dataExchange.ControlsWithMasterDataSource)
                    {
                        dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                    }
                }

            }
            catch (TypesLib.ClassGlobalException ex)
            {
                ShowExchangeError(ex);
            }
        }

        /// <summary>
        /// Shows the message of a refused exchange (Send, Receive, Save and the batch tasks).
        /// </summary>
        private void ShowExchangeError(TypesLib.ClassGlobalException ex)
        {
            switch (ex.ExType)
            {
                case TypesLib.ClassGlobalException.ExceptionType.DBAE:
                    MessageBox.Show(EditForms.Properties.Resources.ItemExists);
                    break;
                case TypesLib.ClassGlobalException.ExceptionType.FCAE:
                    MessageBox.Show(EditForms.Properties.Resources.WarnAddInEdit);
                    break;
                case TypesLib.ClassGlobalException.ExceptionType.GC:
                    MessageBox.Show(EditForms.Properties.Resources.FieldsValidatingFail);
                    break;
                case TypesLib.ClassGlobalException.ExceptionType.DUPLICATE_NAME:
                    MessageBox.Show(EditForms.Properties.Resources.DuplicateName);
                    break;
                case TypesLib.ClassGlobalException.ExceptionType.DUPLICATE_INDEX:
                    MessageBox.Show(EditForms.Properties.Resources.DuplicateIndex);
                    break;
                case TypesLib.ClassGlobalException.ExceptionType.PLU_LIMIT:
                    // The limit message comes from the exception itself rather than from
                    // resources.
                    MessageBox.Show(ex.ExMessgae);
                    break;
            }
        }

        /// <summary>
        /// For reports, fetches the report with the entered criteria and shows it. For other items,
        /// reads the packet from the device into the database and refreshes the form. Warnings,
        /// optional clearing and the single-row pass follow the same settings as sending.
        /// </summary>
        private void ReceiveFromFiscalDevice_Click(object sender, RoutedEventArgs e)
        {

            if (SelectedMenuItemField == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.noMenuItemSelected);
                LoadStartupHelp();
                return;
            }

            try
            {

                if (SelectedMenuItemField.ReportUsed)
                {
                    try
                    {
                        // The "start" and "stop" criteria are converted to strings for the
                        // converter. A missing criterion throws NullReferenceException, which the
                        // catch below shows.
                        DataCollection paramsDataCollection = reaportParamsEdit.getDataCollection();
                        ReceivedPacketsToXmlConverter converter = new ReceivedPacketsToXmlConverter(SelectedMenuItemField.ReportName, SelectedMenuItemField.DisplayName, AvailablePackets, paramsDataCollection.Get("start").Value.ToString(), paramsDataCollection.Get("stop").Value.ToString());                       
                        // A new report view replaces the old one, and the report field is updated
                        // with it so Save and Print act on the report now shown.
                        UserControlArea.Child = report = new ComponentsLib.DesignUserControls.ReportUCs.ReportUC();
                        DataCollection forSequencePaco = reaportParamsEdit.getDataCollection();
                        // A "sequence" value of "8" reads the report from a parameter file instead
                        // of the device. Every other value queries the device with the same
                        // parameters.
                        bool received;
                        if (forSequencePaco.Get("sequence").Value.ToString() == "8")
                        {
                            received = dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.IPARAM_FILE, paramsDataCollection), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.CR_TXT, converter), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                        }
                        else
                        {
                            received = dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE, paramsDataCollection), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.CR_TXT, converter), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                        }

                        // The report path is taken only after DoDataExchange has filled the
                        // converter, so the converter must not be finalized earlier.
                        report.Navigate(new Uri(converter.finalizeAndGetReportPath()).ToString());
                        // Save and Print follow the result, so a failed read leaves both disabled.
                        SaveButton.IsEnabled = PrintButton.IsEnabled = received;

                    }
                    catch (NullReferenceException ex)
                    {
                        MessageBox.Show(ex.ToString());
                        return;
                    }
                }
                else
                {
                    //Obsługa zdarzenia odbioru danych z urządzenia fisklanego dla Menu.
                    try
                    {
                        // The same confirmation as for sending, with Button1 as Cancel.
                        if (dataExchange.DefaultPacketDefForExchange.PacketID == "I#00" && !AppSettings.WarningImportBoxPLU)
                        {
                            CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.IHash04ReciveQuestion, ServiceApp.Properties.Resources.Warning);
                            msgBox.SetButtons(new String[] { ServiceApp.Properties.Resources.Cancel, ServiceApp.Properties.Resources.Continue });
                            msgBox.SetCheckbox(ServiceApp.Properties.Resources.DSTMACheckbox);
                            msgBox.ShowDialog();

                            CustomMessageBox.DialogBoxResult result = msgBox.DialogBoxResult;

                            if (result == CustomMessageBox.DialogBoxResult.Button1)
                            {
                                return;
                            }
                            if (msgBox.CheckboxChecked == true)
                            {
                                AppSettings.WarningImportBoxPLU = true;
                                AppSettings.Save();
                            }
                        }

                        // Deleting before a read means rows the device no longer has do not remain
                        // in the database after the import.
                        if (dropTable || dataExchange.DefaultPacketDefForExchange.OverwriteData)
                        {
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
                        }

                        dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);

                        // Master-driven forms load their own data, so only other forms are
                        // refreshed from the database here.
                        if (!dataExchange.ControlsWithMasterDataSource)
                        {
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                        }
                        // Single-row tables get an extra database-to-form pass of type
                        // DB_WRITE_PCONTROLS after the normal refresh.
                        if (dataExchange.DefaultPacketDefForExchange.SingleRowTable)
                        {
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), TypesLib.DataExchangeType.DB_WRITE_PCONTROLS, TypesLib.TransmisionDataOperationType.WRITE);
                        }

                    }
                    catch (NullReferenceException)
                    {
                        return;
                    }
                }
            }
            catch (TypesLib.ClassGlobalException ex)
            {
                ShowExchangeError(ex);
            }
        }

        /// <summary>
        /// Removes the current packet's data from the device after an optional warning. Unlike
        /// send, receive and save, this handler catches no ClassGlobalException, so such failures
        /// reach the caller.
        /// </summary>
        private void DeleteInDevice_Click(object sender, RoutedEventArgs e)
        {
    
            if (SelectedMenuItemField == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.noMenuItemSelected);
                LoadStartupHelp();
                return;
            }

            // Reports have nothing to delete.
            if (SelectedMenuItemField.ReportUsed) return;


            // Here Continue is Button1 and Cancel is Button2, the reverse of the other warning
            // dialogs, where Button1 cancels.
            if (!AppSettings.WarningDeleteInDevice)
            {
                CustomMessageBox.MsgBox msgBox = new CustomMessageBox.MsgBox(ServiceApp.Properties.Resources.DeleteInDeviceWarning, ServiceApp.Properties.Resources.Warning);
                msgBox.SetButtons(new String[] { ServiceApp.Properties.Resources.Continue, ServiceApp.Properties.Resources.Cancel });
                msgBox.SetCheckbox(ServiceApp.Properties.Resources.DSTMACheckbox);
                msgBox.ShowDialog();

                CustomMessageBox.DialogBoxResult result = msgBox.DialogBoxResult;

                if (msgBox.CheckboxChecked == true)
                {
                    AppSettings.WarningDeleteInDevice = true;
                    AppSettings.Save();
                }

                // The "don't show again" checkbox is stored even when the user cancels, so one
                // cancelled dialog can turn the warning off for good.
                if (result == CustomMessageBox.DialogBoxResult.Button2)
                {
                    return;
                }

                if (msgBox.CheckboxChecked == true)
                {
                    AppSettings.WarningDeleteInDevice = true;
                    AppSettings.Save();
                }

            }

            // Packets whose table rows are one device item are removed with the DB_WRITE_PCONTROLS
            // exchange type. Other packets use the per-row exchange type.
            if (dataExchange.DefaultPacketDefForExchange.InDeviceTableRowsAsOneData)
            {
                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), TypesLib.DataExchangeType.DB_WRITE_PCONTROLS, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
            }
            else
            {
                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
            }
        }

        /// <summary>
        /// Stores the current form in the database without touching the device. For reports it
        /// saves the shown report instead.
        /// </summary>
        private void save_Click(object sender, RoutedEventArgs e)
        {
            
            if (SelectedMenuItemField == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.noMenuItemSelected);
                LoadStartupHelp();
                return;
            }
            else
            {
                if (SelectedMenuItemField.ReportUsed)
                {
                    // Saves the report view from the last receive.
                    report.save();
                }

                else try
                {
                    // The keyboard packet is left out here so it goes through the master-source
                    // branch below.
                    if (dataExchange.DefaultPacketDefForExchange.InDeviceTableRowsAsOneData && dataExchange.DefaultPacketDefForExchange.PacketID != "J#00")
                    {
                        // In this branch only dropTable decides the clearing. OverwriteData is not
                        // checked here.
                        if (dropTable)
                        {
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
                        }
                        dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                    }
                    else
                    {
                        if (!dataExchange.ControlsWithMasterDataSource)
                        {
                            if (dropTable || dataExchange.DefaultPacketDefForExchange.OverwriteData)
                            {
                                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
                            }
                            // The write is followed by a database-to-form pass, so the form shows
                            // what was stored.
                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);

                            dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                        }
                        else
                        {
                            // Forms driven by a master data source are not saved from this button.
                            return;
                        }
                    }
                }
                catch (TypesLib.ClassGlobalException ex)
                {
                    ShowExchangeError(ex);
                }
            }
        }



        /// <summary>
        /// Prints according to the item type: the report view, the keyboard layout after a save, or
        /// the article grid. Other items print nothing.
        /// </summary>
        private void print_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedMenuItemField == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.noMenuItemSelected);
                LoadStartupHelp();
                return;
            }

            if (SelectedMenuItemField.ReportUsed)
            {
                report.print();
            }
            else if (SelectedMenuItemField.PacketID == "J#00")
            {
                // Saving before printing makes the printed keyboard match the layout stored in the
                // database.
                save_Click(sender, e);

                // calculateButtons must run before listOfPrintButtons is read, so the printout
                // reflects the current layout.
                ComponentsLibWPF.KeyBoardUCPrint keyBoardUCPrint = new ComponentsLibWPF.KeyBoardUCPrint();
                keyboardUC.calculateButtons();
                keyBoardUCPrint.printAllButtons(keyboardUC.listOfPrintButtons);

                keyBoardUCPrint.ShowDialog();
            }
            else if (SelectedMenuItemField.FormName == "UC_Edit_PLU")
            {
                // The hosted control must be this form type, or the cast throws. An empty grid
                // prints nothing.
                ComponentsLib.DesignUserControls.UC_Grid grid = ((EditForms.Forms.UC_Edit_PLU)(this.UserControlArea.Child)).uC_Grid1;
                if (grid.dataGridView1.RowCount > 0)
                {
                    grid.prepareDataForPrint();
                    // The prepared rows and visible columns are handed to PrintFromDB, and no
                    // further call is made on it here.
                    PrintFromDB pfdb = new PrintFromDB(grid.listOfPLU, grid.visibleColumns);
                }
            }
            else if (SelectedMenuItemField.FormName == "UC_Edit_PLU_small")
            {
                ComponentsLib.DesignUserControls.UC_Grid grid = ((EditForms.Forms.UC_Edit_PLU_small)(this.UserControlArea.Child)).uC_Grid1;
                if (grid.dataGridView1.RowCount > 0)
                {
                    grid.prepareDataForPrint();
                    PrintFromDB pfdb = new PrintFromDB(grid.listOfPLU, grid.visibleColumns);
                }
            }
            else
            {

            }
        }
        #endregion

        /// <summary>
        /// Created once and reused while cached. It is owned by this window and shown without
        /// blocking.
        /// </summary>
        private void About_Click(object sender, RoutedEventArgs e)
        {
            if (m_AboutWindow == null)
            {
                m_AboutWindow = new AboutWindow(new AboutWindow.OnCloseDelegate(this.onContentWindowClose), new AboutWindow.OnShowDelegate(this.onContentWindowShow));
            }
            m_AboutWindow.Owner = this;
            m_AboutWindow.Show();
            m_AboutWindow.Activate();
        }

        /// <summary>
        /// One shared callback serves all child windows, so closing any one of them clears all
        /// three references and reloads settings.
        /// </summary>
        private void onContentWindowClose()
        {
            m_AboutWindow = null;
            WizardWindow = null;
            ProgramSettingsWindow = null;

            reloadFromSettings();
            enableWindow(true);
        }
        /// <summary>
        /// Disables the main grid while a child window is shown.
        /// </summary>
        private void onContentWindowShow()
        {
            enableWindow(false);
        }
        /// <summary>
        /// /Blokada okna wraz ze wszystkimi kontrolkami.
        /// </summary>
        /// <param name="enable"></param>
        public void enableWindow(bool enable)
        {
            if (!(mainWindowGrid.IsEnabled == enable))
            {
                if (enable) this.Focus();
                mainWindowGrid.IsEnabled = enable;
            }
        }

        /// <summary>
        /// //Odświeżanie okna głównego after change settings in Setting Panel.
        /// </summary>
        private void reloadFromSettings()
        {
            // The handler is detached during the reload so that clearing the media selection does
            // not reopen the medium. It is attached again at the end.
            ComMediaComboBox.SelectionChanged -= new EventHandler(ComMediaComboBox_SelectionChanged);
            dirToSaveDB();
            dropTable = AppSettings.DeleteDbOnRead;

            if (ServiceApp.Properties.Settings.Default.GlobalOffline)
            {
                // Clearing the selection here does not apply a medium, because the handler is
                // detached.
                ComMediaComboBox.SelectedItem = null;
                SendFromPCToDevice.IsEnabled = false;
                ReceiveFromFiscalDevice.IsEnabled = false;
                DeleteInDevice.IsEnabled = false;
                SendAllFromPCToDevice.IsEnabled = false;
                ReceiveAllFromFiscalDevice.IsEnabled = false;
                workingOffline = true;
                workOfflineImage.Opacity = 0.5;
                // Offline work still allows saving to the database.
                SaveButton.IsEnabled = true;
            }
            else
            {
                workingOffline = false;
                workOfflineImage.Opacity = 1;

                // Online, the buttons come back from the item's old-style definition. A report
                // allows Receive, Save and Print, but not Send or Delete.
                if (SelectedMenuItemField != null)
                {
                    if (SelectedMenuItemField.OldStyleButtonsDefinition.Length > 0)
                    {
                        processButtonsVisibility(SelectedMenuItemField.OldStyleButtonsDefinition);
                    }
                    if (SelectedMenuItemField.ReportUsed)
                    {
                        SendFromPCToDevice.IsEnabled = false;
                        ReceiveFromFiscalDevice.IsEnabled = true;
                        DeleteInDevice.IsEnabled = false;
                        SaveButton.IsEnabled = true;
                        PrintButton.IsEnabled = true;
                    }
                }
            }
            LoadStartupHelp();
            ComMediaComboBox.SelectionChanged += new EventHandler(ComMediaComboBox_SelectionChanged);
        }

        /// <summary>
        /// Handle events between the bottom left buttons and batch tasks (READ/WRITE... etc.)
        /// </summary>
        /// <param name="taskType"></param>
        /// <returns></returns>
        private bool RunBatchTasks(BatchTaksType taskType)
        {
            // Batch work reads from or writes to the database in every case, so it stops without
            // an open database.
            if (dbDataExchange == null)
            {
                MessageBox.Show(ServiceApp.Properties.Resources.DatabaseNotOpened);
                return false;
            }

            bool fileTask = false;
            bool anyChecked = false;
            List<string> taskListToExecute = new List<string>();
            Dictionary<string, string> fsDestOrSrcForTasks = new Dictionary<string, string>();

            if (taskType == BatchTaksType.IMPORT_FROM_FILE || taskType == BatchTaksType.EXPORT_TO_FILE)
                fileTask = true;

            // A packet that appears in several menu groups is added once. For file tasks, packets
            // that cannot be imported or exported through the file system are skipped but still
            // count as checked, so the return value can be true while nothing runs.
            foreach (UserControlExpander menu in MenuDeviceArea.Children)
            {
                foreach (IndexPacIDListBoxField field in menu.ItemsData)
                {
                    if (field.Tag != null)
                    {
                        // The field's Tag holds the item's CheckBox, and items without one (labels
                        // and reports) are skipped.
                        if ((field.Tag as CheckBox).IsChecked == true)
                        {
                            if (!taskListToExecute.Contains(field.PacketID))
                            {
                                if (!fileTask || field.CanBeImpExpByFs)
                                    taskListToExecute.Add(field.PacketID);
                                anyChecked = true;
                            }
                        }
                    }
                }
            }

            if (taskListToExecute.Count > 0)
            {

                // A declined confirmation ends the batch before any data is touched.
                if (!bachAccepted(taskListToExecute, taskType, ref fsDestOrSrcForTasks))
                    return false;

                // If a form is open, its exchange is reused. Otherwise an exchange without
                // controls or packet is built.
                BuildDataExchangeOnDemand();

                try
                {
                    switch (taskType)
                    {
                        case BatchTaksType.READ_FROM_DEVICE:
                        case BatchTaksType.IMPORT_FROM_FILE:
                        
                            // All deletions are asked for before the single combined read, so each
                            // packet's old rows give way to the rows that arrive.
                            for (int i = 0; i < taskListToExecute.Count; i++)
                            {
                                if (dropTable)
                                {
                                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE, null, taskListToExecute[i]), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
                                }
                            }

                            // Import passes the per-packet file paths from bachAccepted. A device
                            // read passes the packet ID array instead.
                            if (taskType == BatchTaksType.IMPORT_FROM_FILE)
                                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE, fsDestOrSrcForTasks), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                            else
                                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE, taskListToExecute.ToArray()), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);

                            // DefaultPacketDefForExchange is read here on a data exchange that may
                            // have been built with an empty packet ID.
                            if (!dataExchange.ControlsWithMasterDataSource || dataExchange.DefaultPacketDefForExchange.InDeviceTableRowsAsOneData)
                            {
                                for (int i = 0; i < taskListToExecute.Count; i++)
                                {
                                    // The form is refreshed one packet at a time by ID, so only
                                    // the hosted form's packet finds matching controls.
                                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT, null, taskListToExecute[i]), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                                }
                            }
                            break;
                        case BatchTaksType.WRITE_TO_DEVICE:

                        case BatchTaksType.EXPORT_TO_FILE:

                            // Before writing out, every selected packet's form data is put into the
                            // database, with optional clearing, because the device or file is filled
                            // from the database.
                            if (!dataExchange.ControlsWithMasterDataSource || dataExchange.DefaultPacketDefForExchange.InDeviceTableRowsAsOneData)
                            {
                                for (int i = 0; i < taskListToExecute.Count; i++)
                                {
                                    if (dropTable)
                                    {
                                        dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.ALL_PARENT_POSITIONS), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE, null, taskListToExecute[i]), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.REMOVE_ALL);
                                    }

                                    // Each packet's form data goes into its own database table
                                    // before the single combined write below.
                                    dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.PARENT), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE, null, taskListToExecute[i]), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                                }
                            }

                            // Export passes the per-packet destination paths. A device write gets
                            // no paths.
                            if (taskType == BatchTaksType.EXPORT_TO_FILE)
                                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE, taskListToExecute.ToArray()), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.FILE_SYSTEM, fsDestOrSrcForTasks), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                            else
                                dataExchange.DoDataExchange(this, new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DATABASE, taskListToExecute.ToArray()), new TypesLib.DataExchangeIO(TypesLib.DataStorageTypeDef.DEVICE), TypesLib.DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TypesLib.TransmisionDataOperationType.WRITE);
                            break;

                    }
                }
                catch (TypesLib.ClassGlobalException ex)
                {
                    ShowExchangeError(ex);
                }
            }

            return anyChecked;
        }

        /// <summary>
        /// Batch work and the export can start before any form has opened, so a data exchange with
        /// no controls and no packet is built on demand.
        /// </summary>
        private void BuildDataExchangeOnDemand()
        {
            // An existing exchange is kept, so batch work started from an open form uses that
            // form's exchange and packet.
            if (dataExchange == null)
            {
                dataExchange = new ControlsDataExchange(null, dbDataExchange, "", AvailablePackets, true, this.Dispatcher, commMedium, errors, null, this);
            }
        }

        //Metoda sprawdza konfigurację dla poszczególnych eksportów i importów i pyta się gdzie wykonać zadanie i poprzez przekazanie adresów folderów i plików do właściwych FSDataSource-ów.
        private bool bachAccepted(List<string> taskListToExecute, BatchTaksType taskType, ref Dictionary<string, string> fsDestOrSrcForTasks)
        { 
            string inOrOut="";
      
            bool anyImportExportMODEL_INI_TAXI = false;
            bool anyImportExportMODEL_FTP = false;

            // Read and import count as "IN", write and export as "OUT". Any other task type leaves
            // inOrOut empty.
            switch (taskType)
            {
                case BatchTaksType.READ_FROM_DEVICE:
                case BatchTaksType.IMPORT_FROM_FILE:
                    inOrOut = "IN";
                    break;
                case BatchTaksType.WRITE_TO_DEVICE:
                case BatchTaksType.EXPORT_TO_FILE:
                    inOrOut = "OUT";
                    break;
            }

            for (int index = 0; index < taskListToExecute.Count; index++)
            {
                if (AvailablePackets[taskListToExecute[index]].InpExp_Model != null)
                {
                    if (AvailablePackets[taskListToExecute[index]].InpExp_Model == "INI_TAXI_MODEL") anyImportExportMODEL_INI_TAXI = true;
                    if (AvailablePackets[taskListToExecute[index]].InpExp_Model == "FTP_MODEL") anyImportExportMODEL_FTP = true;
                }
               
                // Once both flags are set, further packets cannot change them, so the scan stops
                // early.
                if (anyImportExportMODEL_INI_TAXI && anyImportExportMODEL_FTP) break;                
            }

            // The fourth argument is true only for file tasks, so the dialog knows when to ask for
            // locations.
            BatchWarning batchWarning = new BatchWarning(taskListToExecute, AvailablePackets, inOrOut,((taskType == BatchTaksType.IMPORT_FROM_FILE) || (taskType == BatchTaksType.EXPORT_TO_FILE)) ,anyImportExportMODEL_INI_TAXI,anyImportExportMODEL_FTP);
            batchWarning.ShowDialog();
            batchWarning.Activate();

            if (batchWarning.Accepted())
            {
                for (int index = 0; index < taskListToExecute.Count; index++)
                {
                    if (AvailablePackets[taskListToExecute[index]].InpExp_Model != null)
                    {
                        // Dictionary.Add throws if the same packet ID is added twice.
                        // taskListToExecute holds no duplicates because RunBatchTasks checks for
                        // them first.
                        if (AvailablePackets[taskListToExecute[index]].InpExp_Model == "INI_TAXI_MODEL") fsDestOrSrcForTasks.Add(taskListToExecute[index], batchWarning.SelectedFile);
                        if (AvailablePackets[taskListToExecute[index]].InpExp_Model == "FTP_MODEL")
                        {
                            String fileName;
                            if (AvailablePackets[taskListToExecute[index]].InpExp_dataSectionName != null && AvailablePackets[taskListToExecute[index]].InpExp_dataSectionName.Length>0)
                            {
                                fileName = AvailablePackets[taskListToExecute[index]].InpExp_dataSectionName;
                            }
                            else
                            {
                                fileName = taskListToExecute[index];

                                // Worked example: "A#17" gives "A17", then "UA17", then "DUA17".
                                // An ID without '#' gets "--" appended instead. A lowercase first
                                // letter gives the "L" prefix.
                                if (fileName.LastIndexOf('#') < 0)
                                    fileName += "--";
                                else
                                    fileName = fileName.Replace("#", "");

                                if (Char.IsUpper(fileName[0]))
                                    fileName = "U" + fileName;
                                else
                                    fileName = "L" + fileName;

                                fileName = "D" + fileName;
                            }

                            // Imports match every file with the prefix through a "*" wildcard;
                            // exports write one exact file name.
                            if (inOrOut == "IN")
                            {
                                // For example, a directory C:\exp and the name DUA17 give
                                // C:\exp\DUA17*.txt for import and C:\exp\DUA17.txt for export.
                                fsDestOrSrcForTasks.Add(taskListToExecute[index], batchWarning.SelectedDir + "\\" + fileName + "*.txt");
                            }
                            else
                            {
                                fsDestOrSrcForTasks.Add(taskListToExecute[index], batchWarning.SelectedDir + "\\" + fileName + ".txt");
                            }
                        }     
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        #region COMDataTransfer_batch

        /// <summary>
        /// The task kind passed to RunBatchTasks and bachAccepted. It decides the direction and
        /// whether file locations are needed.
        /// </summary>
        private enum BatchTaksType
        {
            READ_FROM_DEVICE,
            WRITE_TO_DEVICE,
            DELETE_IN_DEVICE,
            EXPORT_TO_FILE,
            IMPORT_FROM_FILE
        }

        /// <summary>
        /// Writes every ticked packet from the database to the device.
        /// </summary>
        private void SendSelectedFromPCToDevice_Click(object sender, RoutedEventArgs e)
        {
            RunBatchTasks(BatchTaksType.WRITE_TO_DEVICE);
        }

        /// <summary>
        /// Reads every ticked packet from the device into the database.
        /// </summary>
        private void ReceiveSelectedFromFiscalDevice_Click(object sender, RoutedEventArgs e)
        {
            RunBatchTasks(BatchTaksType.READ_FROM_DEVICE);
        }

        #endregion

        /// <summary>
        /// Forwards key-up events to the current exchange. Key-down events arrive through
        /// OnKeyDown.
        /// </summary>
        private void MainWindowT_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (dataExchange != null)
            {
                // Only key-up events are passed on here, while OnKeyDown passes on key-down
                // events.
                if(e.IsUp)
                dataExchange.OnGlobalKey(e.Key);
            }
        }

        /// <summary>
        /// Local offline flag, kept in step with the offline icon's opacity and the GlobalOffline
        /// setting.
        /// </summary>
        bool workingOffline = false;

        /// <summary>
        /// Turns offline mode on and disables every device button. The setting is not saved here;
        /// Window_Closed or a later Save writes it.
        /// </summary>
        private void WorkOffline_Click(object sender, RoutedEventArgs e)
        {
            AppSettings.GlobalOffline = true;
            ComMediaComboBox.SelectedItem = null;
            SendFromPCToDevice.IsEnabled = false;
            ReceiveFromFiscalDevice.IsEnabled = false;
            DeleteInDevice.IsEnabled = false;
            SendAllFromPCToDevice.IsEnabled = false;
            ReceiveAllFromFiscalDevice.IsEnabled = false;

            // The button only turns offline mode on (choosing a medium turns it off), so every
            // click leaves the icon dimmed.
            workingOffline = true;
            workOfflineImage.Opacity = 0.5;
        }

        /// <summary>
        /// Runs before the combo reacts to the mouse, so ports plugged in since the last rebuild
        /// appear in the list.
        /// </summary>
        private void ComMediaComboBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            
            LoadAvaliableComMedia();
           
        }       

        

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Imports every ticked packet that allows file exchange, using locations chosen in the
        /// batch dialog.
        /// </summary>
        private void ImportFromFileButton_Click(object sender, RoutedEventArgs e)
        {
            RunBatchTasks(BatchTaksType.IMPORT_FROM_FILE);
        }

        /// <summary>
        /// Exports every ticked packet that allows file exchange to locations chosen in the batch
        /// dialog.
        /// </summary>
        private void ExportToFileButton_Click(object sender, RoutedEventArgs e)
        {
            RunBatchTasks(BatchTaksType.EXPORT_TO_FILE);
        }

        private void DevicesComboBox_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            
        }

        private void DevicesComboBox_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            
        }

        private void DevicesComboBox_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Blokuje przycisk Skanuj Urządzenia dla urządzenia ONE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevicesComboBox_SelectionChanged_1(object sender, EventArgs e)
        {
            if (DevicesComboBox.SelectedItem.Equals("One"))
            {
                DeviceScannerButton.IsEnabled = false;
            }
            else
                DeviceScannerButton.IsEnabled = true;
        }

        private void DevicesComboBox_ContextMenuClosing(object sender, ContextMenuEventArgs e)
        {
            
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void DevicesComboBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Builds an exchange if none exists, asks for the export format, then exports the database
        /// in the chosen format.
        /// </summary>
        private void Export_Click_1(object sender, RoutedEventArgs e)
        {
            BuildDataExchangeOnDemand();
            ExportChoose exportChoose = new ExportChoose();
            System.Windows.Forms.DialogResult chooseResult = exportChoose.ShowDialog();
            // The save dialog is created before the format is known, but it is shown only in the
            // second branch.
            System.Windows.Forms.SaveFileDialog saveDlg = new System.Windows.Forms.SaveFileDialog();
            saveDlg.Filter = "csv files (*.csv)|*.*";
            saveDlg.FilterIndex = 0;
            saveDlg.RestoreDirectory = true;

            // ExportCsv is a static field, set by the chooser dialog before it closes: 1, 2 or 3
            // selects the export format.
            if (chooseResult == System.Windows.Forms.DialogResult.OK && ExportCsv == 2)
            {
                // The BILL export writes to a fixed path under My Documents, and the ".csv" file
                // at that path is then deleted.
                String exportPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + UniqueNo;
                ClassExportToCsv.DoExport(exportPath, dbDataExchange, AvailablePackets, dataExchange, ClassExportToCsv.ExportToCvsFormat.BILL);
                File.Delete(exportPath + ".csv");
            }
            else if (chooseResult == System.Windows.Forms.DialogResult.OK && saveDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Values other than 1 and 3 export nothing after the dialog.
                if (ExportCsv == 1)
                {
                    ClassExportToCsv.DoExport(saveDlg.FileName, dbDataExchange, AvailablePackets, dataExchange, ClassExportToCsv.ExportToCvsFormat.NOVICLOUD);
                }
                if (ExportCsv == 3)
                {
                    ClassExportToCsv.DoExport(saveDlg.FileName, dbDataExchange, AvailablePackets, dataExchange, ClassExportToCsv.ExportToCvsFormat.NSERWIS);
                }
            }
        }
    }
}
