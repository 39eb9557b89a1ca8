/*
 * A WPF window that shows the persisted application settings, lets the user edit them, and writes
 * them back to Settings.Default on Save or Apply. The constructor sets localized captions, copies
 * the stored values into the controls and only then attaches the TwoCodes and language handlers.
 * Those handlers compare the controls against the stored values and set the change flags.
 * SaveAllSettings reads those flags and, when TwoCodes changed, asks twice before dropping the PLU
 * table through the supplied DBDataExchange. Closing the window saves settings again and runs the
 * caller's callback.
 */
using System.Windows;
using Microsoft.Win32;
using System.Windows.Controls;
using ServiceApp.Properties;
using ServiceApp.DatabaseAccess;

namespace ServiceApp
{
    /// <summary>
    /// Interaction logic for ProgramSettings.xaml
    /// </summary>
    public partial class ProgramSettings : Window
    {
        /// <summary>
        /// Callback type that Window_Closed invokes so the opener can react once the window is
        /// gone.
        /// </summary>
        public delegate void OnCloseDelegate();

        /// <summary>
        /// When this is null, Window_Closed skips both the final Save and the callback.
        /// </summary>
        OnCloseDelegate onCloseHandle = null;
        bool changedTwoCodes = false;
        bool twoCodesNeedsRestart = false;
        bool changedLanguage = false;
        DBDataExchange dataBase = null;
        /// <summary>
        /// Refers to the same Settings.Default instance that the code elsewhere names in full, so a
        /// write through either name changes the same values.
        /// </summary>
        Properties.Settings AppSettings = Properties.Settings.Default;

        public ProgramSettings(OnCloseDelegate onClose, DBDataExchange db)
        {
            onCloseHandle = onClose;
            Title = Properties.Resources.settingsWindow;
            InitializeComponent();
            prepareContent();
            LoadAllSettings();

            // Handlers are attached after LoadAllSettings, so copying the stored TwoCodes value
            // into the box does not mark it as changed. One handler serves both events because it
            // recomputes the state from IsChecked.
            twoCodes.Checked += twoCodes_Checked;
            twoCodes.Unchecked += twoCodes_Checked;

            // The database is used only when the user confirms dropping the PLU table in
            // SaveAllSettings.
            dataBase = db;

            // Attached after LoadAllSettings forces EN, so that initial selection does not set
            // changedLanguage.
            langSelection.SelectionChanged += langSelection_SelectionChanged;
        }

        private void langSelection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Compares the stored code with the selected item's text, which prepareContent sets to
            // PL, EN or RU. With "EN" stored, picking the PL item sets the flag, and picking EN
            // again clears it.
            if (AppSettings.Language != ((ComboBoxItem)langSelection.SelectedItem).Content.ToString())
                changedLanguage = true;
            else
                changedLanguage = false;
        }


        /// <summary>
        /// Handles both Checked and Unchecked. changedTwoCodes drives the delete prompts, while
        /// twoCodesNeedsRestart survives a No answer and drives the restart notice on Save.
        /// </summary>
        private void twoCodes_Checked(object sender, RoutedEventArgs e)
        {
            // Both flags come from a comparison with the stored value rather than a toggle, so
            // checking and then unchecking the box leaves them false.
            if (Properties.Settings.Default.TwoCodes != twoCodes.IsChecked.Value)
            {
                changedTwoCodes = true;
                twoCodesNeedsRestart = true;
            }
            else
            {
                changedTwoCodes = false;
                twoCodesNeedsRestart = false;
            }
        }

        /// <summary>
        /// Copies each stored setting into its control.
        /// </summary>
        private void LoadAllSettings()
        {
            deleteCheckbox.IsChecked        = Properties.Settings.Default.DeleteDbOnRead;
            offlineCheckbox.IsChecked       = Properties.Settings.Default.GlobalOffline;
            twoCodes.IsChecked              = Properties.Settings.Default.TwoCodes;
            warningImportPLU.IsChecked      = Properties.Settings.Default.WarningImportBoxPLU;
            warningExportPLU.IsChecked      = Properties.Settings.Default.WarningExportBoxPLU;
            warningChanegeDevice.IsChecked  = Properties.Settings.Default.WarningChangeDevice;
            warningNewDb.IsChecked          = Properties.Settings.Default.WarningNewDB;
            showStartupHelp.IsChecked       = Properties.Settings.Default.ShowStartupHelp;
            warningDeleteInDevice.IsChecked = Properties.Settings.Default.WarningDeleteInDevice;
            pickFolderTextBox.Text          = Properties.Settings.Default.DBPath;
            otherCleanDBList.IsChecked      = Properties.Settings.Default.CleanRecentDBList;
            otherLogDB.IsChecked            = Properties.Settings.Default.LogDB;
            otherAutoUpdate.IsChecked       = Properties.Settings.Default.CheckForUpdateOnStartup;
            uniquePluName.IsChecked         = Properties.Settings.Default.UniquePluName;
            twoCodesRO.Visibility           = Visibility.Hidden;

            // These lines run after the stored values are loaded and override them. The language
            // list is locked to EN, and auto-update is unchecked and disabled. As a result,
            // SaveAllSettings writes "EN" and false for CheckForUpdateOnStartup.
            langSelection.IsEnabled = false;
            enLang.IsSelected = true;
            otherAutoUpdate.IsChecked = false;
            otherAutoUpdate.IsEnabled = false;
        }

        /// <summary>
        /// Returns false when the user cancels or declines the TwoCodes change, and in that case
        /// nothing is saved. Returns true once every setting has been written and persisted.
        /// </summary>
        private bool SaveAllSettings()
        {
            MessageBoxResult result, confirmResult;

            if (changedTwoCodes)
            {
                // With YesNoCancel, Yes goes to a second confirmation, No keeps the new TwoCodes
                // value without touching the database, and Cancel reverts the box and aborts.
                result = MessageBox.Show(Properties.ProgramSettings.DeletePLUTableWarning,
                                        Properties.ProgramSettings.Warning,
                                        MessageBoxButton.YesNoCancel);
                if (result == MessageBoxResult.Yes)
                {
                    confirmResult = MessageBox.Show(Properties.ProgramSettings.DeletePLUTableWarning2,
                                                    Properties.ProgramSettings.Warning,
                                                    MessageBoxButton.YesNo);
                    if (confirmResult == MessageBoxResult.Yes)
                    {
                        // The table is dropped only after two Yes answers, and before the new
                        // TwoCodes value is saved below.
                        dataBase.DropWholeTableInDB("Table_PLU");
                    }
                    else if (confirmResult == MessageBoxResult.No)
                    {
                        // Reverting raises twoCodes_Checked, which recomputes both change flags
                        // against the saved TwoCodes, so reverting the box also clears the restart
                        // flag.
                        twoCodes.IsChecked = Properties.Settings.Default.TwoCodes;
                        return false;
                    }
                    // The prompts are now answered, so a later Apply in the same session does not
                    // ask again. twoCodesNeedsRestart stays set for the restart notice.
                    changedTwoCodes = false;
                }
                else if (result == MessageBoxResult.No)
                {
                    changedTwoCodes = false;
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    // The revert raises twoCodes_Checked, which clears both flags against the
                    // stored value.
                    twoCodes.IsChecked = Properties.Settings.Default.TwoCodes;
                    return false;
                }
             }


            // The list is cleared and saved right away. CleanRecentDBList is also persisted below
            // and reloaded into this box, so while it stays checked the list is cleared on every
            // save.
            if (otherCleanDBList.IsChecked == true)
            {
                AppSettings.KnowDatabaseList.Clear();
                AppSettings.Save();
            }

            // Any selection other than PL or RU, including none, maps to "EN".
            if (plLang.IsSelected)
            {
                Properties.Settings.Default.Language = "PL";
            }
            else if (ruLang.IsSelected)
            {
                Properties.Settings.Default.Language = "RU";
            }
            else
            {
                Properties.Settings.Default.Language = "EN";
            }

            Properties.Settings.Default.GlobalOffline           = offlineCheckbox.IsChecked.Value;
            Properties.Settings.Default.DeleteDbOnRead          = deleteCheckbox.IsChecked.Value;
            Properties.Settings.Default.WarningChangeDevice     = warningChanegeDevice.IsChecked.Value;
            Properties.Settings.Default.TwoCodes                = twoCodes.IsChecked.Value;
            Properties.Settings.Default.WarningImportBoxPLU     = warningImportPLU.IsChecked.Value;
            Properties.Settings.Default.WarningExportBoxPLU     = warningExportPLU.IsChecked.Value;
            Properties.Settings.Default.WarningNewDB            = warningNewDb.IsChecked.Value;
            Properties.Settings.Default.ShowStartupHelp         = showStartupHelp.IsChecked.Value;
            Properties.Settings.Default.WarningDeleteInDevice   = warningDeleteInDevice.IsChecked.Value;
            // This text is filled by the user or by pickFolderButton_Click.
            Properties.Settings.Default.DBPath                  = pickFolderTextBox.Text;
            Properties.Settings.Default.CleanRecentDBList       = otherCleanDBList.IsChecked.Value;
            Properties.Settings.Default.LogDB                   = otherLogDB.IsChecked.Value;
            Properties.Settings.Default.CheckForUpdateOnStartup = otherAutoUpdate.IsChecked.Value;
            Properties.Settings.Default.UniquePluName           = uniquePluName.IsChecked.Value;
            // Persists all values assigned above in one call.
            Properties.Settings.Default.Save();
            return true;
        }


        /// <summary>
        /// The language item texts set here must match the codes that
        /// langSelection_SelectionChanged compares against Settings.Language.
        /// </summary>
        private void prepareContent()
        {
            plLang.Content = "PL";
            enLang.Content = "EN";
            ruLang.Content = "RU";

            labelLangSelection.Content          = Properties.ProgramSettings.labelLangSelection;
            otherSettings.Content               = Properties.ProgramSettings.otherSettings;
            otherCleanDBList.Content            = Properties.ProgramSettings.otherCleanDBList;
            otherLogDB.Content                  = Properties.ProgramSettings.otherLogDB;
            otherAutoUpdate.Content             = Properties.ProgramSettings.otherAutoUpdate;

            warningSettings.Content             = Properties.ProgramSettings.warningSettings;
            generalSettings.Content             = Properties.ProgramSettings.generalSettings;

            offlineCheckbox.Content             = Properties.ProgramSettings.offline;
            twoCodes.Content                    = Properties.ProgramSettings.twoCodes;
            cancelButton.Content                = Properties.ProgramSettings.cancelButton;
            saveButton.Content                  = Properties.ProgramSettings.saveButton;
            applyButton.Content                 = Properties.ProgramSettings.applyButton;
            restartRequired.Content             = Properties.ProgramSettings.restartRequired;
            warningImportPLU.Content            = Properties.ProgramSettings.warningImportPLU;
            warningExportPLU.Content            = Properties.ProgramSettings.warningExportPLU;
            warningChanegeDevice.Content        = Properties.ProgramSettings.warningChanegeDevice;
            warningNewDb.Content                = Properties.ProgramSettings.warningChangeDB;
            showStartupHelp.Content             = Properties.ProgramSettings.showStartupHelp;
            warningDeleteInDevice.Content      = Properties.ProgramSettings.warningDeleteInDevice;
            pickFolderButton.Content            = Properties.ProgramSettings.browse;
            dbPathLabel.Content                 = Properties.ProgramSettings.dbPathLabel;
            deleteCheckbox.Content              = Properties.ProgramSettings.deleteDB;
            uniquePluName.Content               = Properties.ProgramSettings.uniquePluName;
        }

        #region Buttons

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves without closing and ignores the result, so after a decline or cancel the window
        /// simply stays open with the box reverted.
        /// </summary>
        private void applyButton_Click(object sender, RoutedEventArgs e)
        {
            SaveAllSettings();
        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            // The restart notice appears only after a successful save. twoCodesNeedsRestart is
            // still true even though changedTwoCodes was cleared during the prompts.
            if(SaveAllSettings())
            {
                if (twoCodesNeedsRestart ||
                    changedLanguage)
                    MessageBox.Show(Properties.ProgramSettings.ProgramRestart);
                Close();
            }
            // Reset on both outcomes. After an abort the revert has already cleared it, so this
            // only guards the success path.
            changedTwoCodes = false;
        }

        #endregion

        /// <summary>
        /// Runs on every way of closing: Cancel, Save, or the title bar.
        /// </summary>
        private void Window_Closed(object sender, System.EventArgs e)
        {
            if (onCloseHandle != null)
            {
                // Because pickFolderButton_Click writes DBPath straight into the settings, this
                // Save keeps a picked folder even when the user leaves with Cancel.
                Properties.Settings.Default.Save();
                onCloseHandle.Invoke();
            }
        }

        private void pickFolderButton_Click(object sender, RoutedEventArgs e)
        {
            // A Windows Forms folder dialog is used from WPF here.
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            dlg.Description = Properties.ProgramSettings.pickFolderDescription;
            dlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            // Any result other than OK leaves both the setting and the text box unchanged.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The setting is updated immediately, not only on Save, so Window_Closed persists
                // it on any close.
                AppSettings.DBPath = dlg.SelectedPath;
                pickFolderTextBox.Text = dlg.SelectedPath;
            }
        }
    }
}
