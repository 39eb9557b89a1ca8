/*
 * A WPF step-by-step import wizard that loads article data into the application's database from a
 * Tango table file, from a CSV file whose columns the user maps by drag and drop, or ("BILL") from
 * a CSV downloaded over SFTP by device number. Each step is a tab of tabControl1. Next picks the
 * following tab from dbKind and records the current one in tabPatch so that Previous can return to
 * it. WhatButtonActivateNext then sets that tab's labels and buttons and runs its work, such as
 * parsing the CSV or downloading the file. Finish asks for confirmation and starts a
 * BackgroundWorker, which passes the choices to the import classes on the window's thread and
 * reports ImportStatus when it completes.
 */
namespace ServiceApp.wizard
{
    using ServiceApp.DatabaseAccess;
    using PacketService;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Resources;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// Interaction logic for wizard.xaml
    /// </summary>
    public partial class wizard : Window
    {
        #region atributes

        /// <summary>
        /// Static, so it is shared by every wizard window. Each constructor replaces it, and the
        /// same worker is handed to the import calls so that they can report through it.
        /// </summary>
        private static volatile BackgroundWorker backgroundWorker1 = null;

        /// <summary>
        /// Callback the owner passes in. It is invoked from Window_Closed.
        /// </summary>
        public delegate void OnCloseDelegate();

        /// <summary>
        /// Callback the owner passes in. It is invoked from Window_Loaded after the database check.
        /// </summary>
        public delegate void OnShowDelegate();

        private int completedCount;

        /// <summary>
        /// Lock object used only by the Instance getter to create the worker once.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Application settings. Only LastOpenDatabase is read, to check that a target database has
        /// been chosen.
        /// </summary>
        Properties.Settings appSettings = Properties.Settings.Default;

        /// <summary>
        /// Path of the file to import. It is set by the file picker, or to the temp-folder download
        /// path in the BILL step. While it is null, step 2 keeps Next disabled. Because it is
        /// static, the value stays set for later wizard windows.
        /// </summary>
        public static string dbFile = null;

        /// <summary>
        /// Result of the last import call, written by the background work and read in the completed
        /// handler to pick the success or failure message.
        /// </summary>
        public Boolean ImportStatus = false;

        /// <summary>
        /// One of "Tango", "CSV" or "BILL", set by the step 1 radio buttons, or null before a
        /// choice. It decides which tabs Next visits and which import branch runs.
        /// </summary>
        private string dbKind = null;

        /// <summary>
        /// Highest tab index. Next never moves past it and disables itself once the selection
        /// reaches it.
        /// </summary>
        private int lastIndex = 8;

        /// <summary>
        /// Table chosen in the CSV combo box. While it is null, step 4 keeps Next disabled.
        /// </summary>
        private object importToTableCsv = null;

        /// <summary>
        /// Computed in FillLastStep from either drop-table check box and passed to the import
        /// calls.
        /// </summary>
        private Boolean dropTableBefore = false;

        /// <summary>
        /// Passed to the Tango import. It is true when the file offers both Towary and Opakowania,
        /// or when "import all" is checked.
        /// </summary>
        private Boolean pluAndDeposit = false;

        /// <summary>
        /// CSV field separator, ';' unless the user types another. Only the first character typed
        /// is used.
        /// </summary>
        private char separator = ';';

        /// <summary>
        /// Number of leading lines to skip, used both when previewing the CSV and when importing
        /// it.
        /// </summary>
        private int skip = 0;

        /// <summary>
        /// List item under the mouse when the left button went down. A non-null value starts a drag
        /// in Window_MouseMove; it is cleared on drop or on button release.
        /// </summary>
        ListBoxItem dragged = null;

        /// <summary>
        /// Set once the default-value keys have been translated, so a repeated Finish does not
        /// translate the already-translated keys again.
        /// </summary>
        private Boolean alreadyTranslated = false;

        /// <summary>
        /// Drag-origin flags: List1 is set when the drag leaves the available list, List2 when it
        /// enters or leaves the picked list. List2_Drop uses them to tell a reorder inside the
        /// picked list from a new pick.
        /// </summary>
        private Boolean dragSourceList1 = false;

        private Boolean dragSourceList2 = false;

        /// <summary>
        /// Database access object passed unchanged to the import calls.
        /// </summary>
        private DBDataExchange m_dataBase;

        /// <summary>
        /// Packets by id. The CSV import looks up the target packet here from the id of the table
        /// entry read from the file.
        /// </summary>
        private Dictionary<string, Packet> m_AvailablePackets;

        /// <summary>
        /// Items source of the CSV target-table combo box. It holds only "Articles".
        /// </summary>
        private List<string> whatTableCsv = new List<string>();

        /// <summary>
        /// Names of the checked Tango tables, kept without duplicates and shown in the summary
        /// step.
        /// </summary>
        private List<string> whatTableTango = new List<string>();

        /// <summary>
        /// Default values for fields with no CSV column. Keys start as display names and become
        /// resource names after translation, and an empty value means no default.
        /// </summary>
        private Dictionary<string, string> defaultValuesCsv = new Dictionary<string, string>();

        private Dictionary<string, string> defaultIfNotSelectedCsv = new Dictionary<string, string>();

        /// <summary>
        /// Display names of the fields that must be mapped before step 5 allows Next. It is filled
        /// in PrepareTableColumns.
        /// </summary>
        private List<string> mustHave = new List<string>();

        /// <summary>
        /// Stack of visited tab indexes. Next pushes the current index and Previous pops the last
        /// one, so Back retraces jumps such as 1 to 3 correctly.
        /// </summary>
        private List<int> tabPatch = new List<int>();

        private OnCloseDelegate onCloseHandle = null;

        private OnShowDelegate onShowHandle = null;

        // lista wszystkich kontrolek (przydatne w etapie 3 w przypadku importu bazy tango)
        public List<CheckBox> TablesChoice = new List<CheckBox>();

        #endregion atributes

        #region initializeComponent

        /// <summary>
        /// The owner's callbacks, database and packet table are stored before InitializeComponent.
        /// The initial button state, the CSV table list and the localized captions are then set
        /// only after the controls exist.
        /// </summary>
        public wizard(OnCloseDelegate onClose, OnShowDelegate onShow, DBDataExchange dataBase, Dictionary<string, Packet> availablePackets)
        {
            m_dataBase = dataBase;
            m_AvailablePackets = availablePackets;
            onCloseHandle = onClose;
            onShowHandle = onShow;

            this.InitializeComponent();
            this.WhatButtonActivateNext();
            this.WhatTableCsv();
            this.ButtonNames();
            this.completedCount = 0;

            // The key-up handlers keep skip and separator in step with their text boxes as the
            // user types.
            textBoxseparator.KeyUp += new KeyEventHandler(this.textBoxseparator_KeyUp);
            textBoxSkip.KeyUp += new KeyEventHandler(this.textBoxSkip_KeyUp);

            // Each wizard gets a new worker in the static field, so only this window's Completed,
            // ProgressChanged and DoWork handlers run on its Finish.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // Completion and progress events are raised on the thread that started the worker, so
            // these handlers can touch controls directly.
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker1ProgressChanged);
            backgroundWorker1.DoWork += new DoWorkEventHandler(this.BackgroundWorker1DoWork);
        }

        /// <summary>
        /// Double-checked locking: the lock is taken only while the field is null, and the second
        /// check stops two threads from both creating a worker. A worker created here has no
        /// handlers attached.
        /// </summary>
        public static BackgroundWorker Instance
        {
            get
            {
                if (backgroundWorker1 == null)
                {
                    lock (syncRoot)
                    {
                        if (backgroundWorker1 == null)
                            backgroundWorker1 = new BackgroundWorker();
                    }
                }

                return backgroundWorker1;
            }
        }

        /// <summary>
        /// Pola tekstowe
        /// </summary>
        private void textBoxSkip_KeyUp(object sender, KeyEventArgs e)
        {
            // An empty box keeps the previous value. Non-numeric text makes TryParse set skip to
            // 0, for example "abc" gives 0 and "3" gives 3.
            if (textBoxSkip.Text != "")
                int.TryParse(textBoxSkip.Text, out skip);
        }

        private void textBoxseparator_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the first character is taken, so typing ",;" makes ',' the separator. An empty
            // box keeps the previous separator.
            if (textBoxseparator.Text != "")
                separator = textBoxseparator.Text[0];
        }

        /// <summary>
        /// Sprawdza czy globalna baza jest wybrana, bez niej dalszy import nie ma sensu
        /// </summary>
        private Boolean IfGlobalDBIsSelected()
        {
            // Shows a message and returns false when no database is open. Window_Loaded ignores
            // the result, while LastStepPopup closes the wizard on false.
            if (appSettings.LastOpenDatabase == null)
            {
                MessageBox.Show(ServiceApp.Properties.wizard.pickDB);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Funkcja tworzy listę checkboxów z dostępnymi tabelami do zaimportowania (w tym przypadku towary i opakowania
        /// lista jest konstruowana na postawie tego co udało się odczytać z pliku .T98 podanego w 1 stepie
        /// </summary>
        private void TangoCheckboxes()
        {
            // ustawienia checkboxów czyszczenie poprzednich checkboxów oprócz tego odpowiadającego za wyczyszczenie poprzednich danych    
            for (int c = 0; c < T98ImportChoice.Children.Count; c++)
            {
                // Removes every check box except the drop-table one. The index is stepped back
                // after each removal so that the next child, which slides into the same slot, is
                // not skipped.
                if (T98ImportChoice.Children[c] is CheckBox)
                {
                    if (((CheckBox)T98ImportChoice.Children[c]).Name != "checkBoxDropTableBefore")
                    {
                        T98ImportChoice.Children.Remove(T98ImportChoice.Children[c]);
                        c--;
                    }
                }
            }
            // dodanie checkboxa 'zaznacz wszystko'
            T98ImportChoice.Children.Add(this.checkBoxImportAll);

            if (radioTango.IsChecked.Value)// jeżeli została wybrana opcja "tango"
            {
                // Reads the list of importable tables from the file picked in step 1.
                TableEntry[] avaibleTablesToImport = ClassTango98Import.GetAvaibleTablesToImport(pickedDBFile.Text);// pobranie dostępynch tabel z pliku
                // With no tables, the user is told and Next is disabled, so the wizard cannot go
                // on with this file.
                if (avaibleTablesToImport == null || avaibleTablesToImport.Length == 0)// sprawdzenie czy tabele zostały poprawnie pobrane
                {
                    System.Windows.MessageBox.Show(ServiceApp.Properties.wizard.msgNoData);
                    nextButton.IsEnabled = false;
                    return;
                }
                // Each box sits 24 pixels below the previous one, starting at 135. The first is
                // placed at 135, the second at 159 and the third at 183.
                int dlugoscPola = 135;  // na jakiej wysokości wyświetli się checkbox
                int countpacket = 0;    // kontrola ustawienia flagi 'plu and deposit'
                for (int i = 0; i < avaibleTablesToImport.Length; i++)  // tworzenie checkboxów na podstawie ilości dostępnych tabel do zaimportowania
                {
                    CheckBox checkBoxTable = new CheckBox();
                    checkBoxTable.Checked += new RoutedEventHandler(this.checkBox_Checked);
                    checkBoxTable.Unchecked += new RoutedEventHandler(this.checkBox_Unchecked);
                    checkBoxTable.Content = avaibleTablesToImport[i];   // nazwa checkboxa pobrana jest z tablicy dostępnych tabel
                    checkBoxTable.Margin = new Thickness(9, dlugoscPola, 0, 0);
                    checkBoxTable.Height = 24;
                    checkBoxTable.HorizontalAlignment = HorizontalAlignment.Left;
                    checkBoxTable.VerticalAlignment = VerticalAlignment.Top;
                    checkBoxTable.Name = "fromFileCb" + i;
                    T98ImportChoice.Children.Add(checkBoxTable);    // dodaj do listy checkboxów
                    // TablesChoice is not cleared here, so the Towary/Opakowania pairing and the
                    // Next checks see every box added to it.
                    TablesChoice.Add(checkBoxTable);    // dodaj do listy dostępnych tabel
                    if (checkBoxTable.Content.ToString() == "Towary" || checkBoxTable.Content.ToString() == "Opakowania")    // jeżeli to tabela towarów lub opakowań
                    {
                        countpacket++;  // zwiększ licznik 'plu and deposit'
                    }
                    dlugoscPola = dlugoscPola + 24; // następna pozycja checkboxa pod spodem o 24 w dół
                }
                // The pluAndDeposit flag is set anew for each file: true only when it has both the
                // Towary and the Opakowania tables.
                pluAndDeposit = countpacket == 2;   // jeżeli obie dostępne tabele zostały pobrane ustaw flagę plu and deposit
            }
            if (radioBill.IsChecked.Value)
            {
            }
        }

        /// <summary>
        /// Nazwy buttonow
        /// </summary>
        private void ButtonNames()
        {
            // Fills the button and check box captions from the localized wizard resources.
            cancelButton.Content = ServiceApp.Properties.wizard.buttonCancel;
            finishButton.Content = ServiceApp.Properties.wizard.buttonFinish;
            nextButton.Content = ServiceApp.Properties.wizard.buttonNext;
            previousButton.Content = ServiceApp.Properties.wizard.buttonPrevious;
            cancelButton.Content = ServiceApp.Properties.wizard.buttonCancel;
            helpButton.Content = ServiceApp.Properties.wizard.buttonHelp;
            checkBoxImportAll.Content = ServiceApp.Properties.wizard.checkBoxAll;
            checkBoxDropTableBefore.Content = ServiceApp.Properties.wizard.checkBoxDropTableBefore;
            checkBoxDropTableBeforeCSV.Content = ServiceApp.Properties.wizard.checkBoxDropTableBefore;
            labelDetail3.Content = ServiceApp.Properties.wizard.labelDetail3;
        }

        #endregion initializeComponent

        #region controlDatabase

        /// <summary>
        /// Zdarzenia wywoywane w trakcie wczytywania i zamykaniau ekransu importu
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Only warns. The wizard stays open even without a database, and the check is repeated
            // at Finish.
            this.IfGlobalDBIsSelected();

            if (onShowHandle != null)
                onShowHandle();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (onCloseHandle != null)
                onCloseHandle();    // uruchomienie metody
        }


        /// <summary>
        /// Sprawdza czy plik jest zablokowany przez inny proces
        /// </summary>
        /// <param name="file">plik otwierany przez serwis</param>
        /// <returns></returns>
        private bool IsFileLocked(FileInfo file)
        {
            // Tries to open the file read-write with no sharing. Any IOException, including a
            // missing file, is reported as locked, and the finally block closes a successful probe
            // so that the check itself does not hold the file.
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        #endregion controlDatabase

        #region clickingButton

        /// <summary>
        /// Kliknięcie picku plików
        /// </summary>
        private void pickFile_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            // CSV accepts .txt and .csv files, with an all-files option. Every other kind is
            // offered only .csv files.
            if (dbKind == "CSV")
            {
                //definicja pliku
                dlg.FileName = "Export"; // Default file name
                dlg.DefaultExt = ".txt;.csv"; // Default file extension
                dlg.Filter = ServiceApp.Properties.Resources.DocCSV + " (*.txt, *.csv)|*.txt;*.csv|" + ServiceApp.Properties.Resources.AllFiles + " (*.*)|*.*"; // Filter files by extension
            }
            else
            {
                dlg.FileName = "Tango"; // Default file name
                dlg.DefaultExt = ".csv"; // Default file extension
                dlg.Filter = ServiceApp.Properties.Resources.DBExport + "(.csv)|*.csv"; // Filter files by extension
            }

            // ShowDialog returns a nullable bool, and only an explicit true means a file was
            // chosen.
            Nullable<bool> result = dlg.ShowDialog();

            if (result == true)
            {
                dbFile = dlg.FileName;
                pickedDBFile.Text = dbFile;
                // Re-evaluates the step, which enables Next now that dbFile is set.
                this.WhatButtonActivateNext();

                // For Tango the table check boxes are built straight away, so step 3 already lists
                // the file's tables.
                if (dbKind == "Tango")
                {
                    this.TangoCheckboxes();//w przypadku tango wygenerowanie listy
                }
            }
        }

        /// <summary>
        /// Zdarzenia Ready
        /// </summary>
        private void radioTango_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing a kind is enough to allow Next on step 1. The same holds for the CSV and
            // BILL buttons.
            dbKind = "Tango";
            nextButton.IsEnabled = true;
        }

        private void radioCSV_Checked(object sender, RoutedEventArgs e)
        {
            dbKind = "CSV";
            nextButton.IsEnabled = true;
        }

        private void RadioBill_Checked(object sender, RoutedEventArgs e)
        {
            dbKind = "BILL";
            nextButton.IsEnabled = true;
        }

        private void comboBoxImportToTable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stored for step 4, which keeps Next disabled while no table is selected, and for the
            // step 5 heading.
            importToTableCsv = comboBoxImportToTable.SelectedItem;
            nextButton.IsEnabled = true;
        }

        private void previousButton_Click(object sender, RoutedEventArgs e)
        {
            Previous();
        }

        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            Next();
        }

        private void helpButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void finishButton_Click(object sender, RoutedEventArgs e)
        {
            PopulateDefaultWithValidData();
            // Wyswietlanie wyskakującego okienka z informacjami dla użytkownika
            this.LastStepPopup();
        }

        /// <summary>
        /// Uzupełnia dodatkowe nie wymagane dane (PLU, PTU, deposit, open price)
        /// </summary>
        private void PopulateDefaultWithValidData()
        {
            // Every field still in the available list gets an empty default under its resource
            // name unless it already has one. The importer then receives an entry for each field
            // that was neither mapped nor given a value.
            foreach (string item in listBoxAvailable.Items)
            {
                if (!defaultValuesCsv.ContainsKey(GetResxNameByValue(item)))
                {
                    defaultValuesCsv.Add(GetResxNameByValue(item), "");
                }
            }
        }

        /// <summary>
        /// Wyswietlenie wyskakującego komunikatu upewnienia wyboru bazy i ew. rozpoczęcia importu, aktualnie znikające okno wizarda
        /// </summary>
        private void LastStepPopup()
        {
            // Without a database the wizard closes. Otherwise the import starts only after the
            // user answers Yes.
            if (!this.IfGlobalDBIsSelected())
            {
                this.Close();
            }
            else if (System.Windows.MessageBox.Show(ServiceApp.Properties.wizard.lastStepPopupContent, ServiceApp.Properties.wizard.lastStepPopupTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)

            {
                progressBar.Visibility = Visibility.Visible;
                this.ExecuteTangoImport();
            }
        }

        #endregion clickingButton

        #region nextAndPrevious

        /// <summary>
        /// Przejście dalej o jeden step
        /// </summary>
        private void Next()
        {
            // The current tab is recorded before moving so that Previous can return to it. At
            // index -1 (no tab) nothing is recorded.
            if (tabControl1.SelectedIndex != -1)
            {
                tabPatch.Add(tabControl1.SelectedIndex);
            }
            // Nothing moves once the last tab is reached, but the button state is still refreshed
            // below.
            if (tabControl1.SelectedIndex < lastIndex)
            {
                switch (dbKind)
                {
                    case "CSV":
                        {
                            // CSV path: 0 → 1 → 3 → 4 → 5 → 6, jumping over the Tango table step
                            // 2.
                            if (tabControl1.SelectedIndex == 1)
                            {
                                tabControl1.SelectedIndex += 2;
                            }
                            else
                                tabControl1.SelectedIndex += 1;

                            if (tabControl1.SelectedIndex == lastIndex)
                                nextButton.IsEnabled = false;
                        }
                        break;

                    case "Tango":
                        {
                            // Tango path: 0 → 1 → 2 → 6, jumping from the table choice straight to
                            // the summary.
                            if (tabControl1.SelectedIndex == 2)
                            {
                                tabControl1.SelectedIndex += 4;
                            }
                            else
                                tabControl1.SelectedIndex += 1;

                            if (tabControl1.SelectedIndex == lastIndex)
                                nextButton.IsEnabled = false;
                            break;
                        }
                    case "BILL":
                        // BILL path: 0 → 7 (device number) → 8 (download and summary).
                        if (tabControl1.SelectedIndex == 0)
                        {
                            tabControl1.SelectedIndex += 7;
                        }
                        else if(tabControl1.SelectedIndex == 7)
                            tabControl1.SelectedIndex += 1;
                        break;
                }
            }
            this.WhatButtonActivateNext();
        }

        private void InstrukcjaBtn_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.youtube.com/watch?v=fyo5JnPYe24");
        }
        /// <summary>
        /// Przejście wstecz o jeden step
        /// </summary>
        private void Previous()
        {
            // Takes the most recently recorded index, selects that tab and removes that index
            // value from the list.
            int wynik = tabPatch[tabPatch.Count - 1];
            tabControl1.SelectedIndex = wynik;
            tabPatch.Remove(wynik);

            // Back is disabled once the first step is reached again.
            if (tabControl1.SelectedIndex == -1 || tabControl1.SelectedIndex == 0)
                previousButton.IsEnabled = false;

            this.WhatButtonActivateNext();
        }

        /// <summary>
        /// Kontrola zawartości i przejścia pomiędzy stepami
        /// </summary>
        private void WhatButtonActivateNext()
        {
            // Sets up the tab now selected. Each case sets its labels and which of Back, Next and
            // Finish are enabled, and some cases also do that step's work.
            switch (tabControl1.SelectedIndex)
            {
                // Step1
                case -1:
                    labelTop1.Content = ServiceApp.Properties.wizard.LabelTop1;
                    labelDetail1.Content = ServiceApp.Properties.wizard.LabelDetail1;
                    previousButton.IsEnabled = false;
                    finishButton.IsEnabled = false;
                    nextButton.IsEnabled = false;
                    break;

                // Step1 drugie wejście
                case 0:
                    {
                        labelTop1.Content = ServiceApp.Properties.wizard.LabelTop1;
                        labelDetail1.Content = ServiceApp.Properties.wizard.LabelDetail1;
                        // With no import kind chosen, the step 1 buttons are left as they are.
                        if (dbKind == null)
                            break;
                        nextButton.IsEnabled = true;
                        previousButton.IsEnabled = false;
                        finishButton.IsEnabled = false;
                        break;
                    }
                // Step2
                case 1:
                    {
                        labelTop2.Content = ServiceApp.Properties.wizard.LabelTop2;
                        if (dbKind == "CSV")
                            labelDetail2.Content = ServiceApp.Properties.wizard.LabelDetail2_csv;
                        else if (dbKind == "Tango")
                            labelDetail2.Content = ServiceApp.Properties.wizard.LabelDetail2_tango;

                        // Next stays disabled until a file has been picked; Back is always allowed
                        // here.
                        if (dbFile == null)
                        {
                            nextButton.IsEnabled = false;
                            previousButton.IsEnabled = true;
                        }
                        else
                        {
                            finishButton.IsEnabled = false;
                            nextButton.IsEnabled = true;
                            previousButton.IsEnabled = true;
                        }
                        break;
                    }
                // Step3
                case 2:
                    {
                        // Each visit adds the "select all" box to TablesChoice and attaches its
                        // handlers, so it takes part in the Next checks.
                        TablesChoice.Add(checkBoxImportAll);
                        checkBoxImportAll.Checked += new RoutedEventHandler(checkBoxImportAll_Checked);
                        checkBoxImportAll.Unchecked += new RoutedEventHandler(checkBoxImportAll_Unchecked);
                        labelTop3.Content = ServiceApp.Properties.wizard.LabelTop3;
                        previousButton.IsEnabled = true;
                        finishButton.IsEnabled = false;
                        nextButton.IsEnabled = false;

                        // When the user comes back to this step with boxes already checked, Next
                        // is turned on again.
                        CheckWhetherCameBack();
                        break;
                    }
                case 3:
                    {
                        labelDetail4.Content = ServiceApp.Properties.wizard.LabelDetail4;
                        labelTop4.Content = ServiceApp.Properties.wizard.LabelTop4;
                        labelSeparator.Content = ServiceApp.Properties.wizard.LabelSeparator;
                        labelSkip.Content = ServiceApp.Properties.wizard.LabelSkip;
                        // The boxes show the current skip and separator values, which ParseCsv
                        // will use on the next step.
                        textBoxSkip.Text = skip.ToString();
                        textBoxseparator.Text = separator.ToString();

                        // Next is allowed only after a target table has been chosen in the combo
                        // box.
                        if (importToTableCsv == null)
                        {
                            nextButton.IsEnabled = false;
                            previousButton.IsEnabled = true;
                        }
                        else
                        {
                            previousButton.IsEnabled = true;
                            finishButton.IsEnabled = false;
                            nextButton.IsEnabled = true;
                        }
                        break;
                    }
                // Step5 CSV
                case 4:
                    {
                        labelTop5.Content = ServiceApp.Properties.wizard.LabelTop5;
                        labelDetail5.Content = ServiceApp.Properties.wizard.LabelDetail5;
                        label5AvailableFields.Content = ServiceApp.Properties.wizard.label5AvailableFields;
                        label5PickedFields.Content = ServiceApp.Properties.wizard.label5PickedFields;
                        label5CSVFields.Content = ServiceApp.Properties.wizard.label5CSVFields;
                        labelDetail51.Content = importToTableCsv;
                        labelDetailMandatoryFields.Content = ServiceApp.Properties.wizard.labelDetail52;
                        labelDetailPickedFieldType.Content = ServiceApp.Properties.wizard.fieldType;
                        previousButton.IsEnabled = true;
                        finishButton.IsEnabled = false;
                        nextButton.IsEnabled = false;

                        // The file is parsed again on every visit, so changes to skip or separator
                        // show up. Its first remaining row fills the CSV column list.
                        ParseCsv(dbFile);
                        // Rebuilds the field list and then re-checks the mandatory fields, which
                        // sets Next.
                        PrepareTableColumns();
                        CheckIfReqSelected();
                        break;
                    }
                // Step6 CSV
                case 5:
                    {
                        // Attached once however often the step is visited.
                        comboBoxDefaultValue.SelectionChanged -= new SelectionChangedEventHandler(comboBoxDefaultValue_SelectionChanged);
                        comboBoxDefaultValue.SelectionChanged += new SelectionChangedEventHandler(comboBoxDefaultValue_SelectionChanged);
                        labelTop6.Content = ServiceApp.Properties.wizard.LabelTop6;
                        labelDetail6.Content = ServiceApp.Properties.wizard.LabelDetail6;
                        labelContent6.Content = ServiceApp.Properties.wizard.LabelContent6;
                        labelContent61.Content = ServiceApp.Properties.wizard.LabelContent61;

                        // Puts every field that is not mapped into the default-value list and
                        // resets the editors.
                        WhatToMakeDefault();
                        previousButton.IsEnabled = true;
                        finishButton.IsEnabled = false;
                        nextButton.IsEnabled = true;
                        break;
                    }
                // Step7 CSV
                case 6:
                    {
                        SaveDefault();
                        // Fills the summary and works out dropTableBefore before Finish is
                        // enabled.
                        FillLastStep();
                        labelTop7.Content = ServiceApp.Properties.wizard.LabelTop7;
                        previousButton.IsEnabled = true;
                        finishButton.IsEnabled = true;
                        nextButton.IsEnabled = false;
                        break;
                    }
                // Step3 Bill
                case 7:
                    {
                        // The texts for the BILL device-number step are set here directly rather
                        // than from resources.
                        labelTop8.Content = "Eksportując bazę towarów do Lorrerio Bill należy podać numer unikatowy urządzenia docelowego.";
                        labelInstrukcja.Content = "Instrukcja do powyższej operacji    =>";
                        instrukcjaBtn.Content = "Instrukcja";
                        break;
                    }
                case 8:
                    {
                        // An empty device number sends the user back to step 7 with a prompt.
                        if (uniqueNo.Text.Equals(""))
                        {
                            tabControl1.SelectedIndex = 7;
                            MessageBox.Show("Podaj numer unikatowy urządzenia");
                            break;
                        }
                        try
                        {
                            // Downloads the CSV named after the device number from the server into
                            // the temp folder. A false result returns the user to step 7.
                            if (ClassExportToCsv.DownloadFromSftp("/bill_nserwis/" + uniqueNo.Text + ".csv", System.IO.Path.GetTempPath()
                                + "\\" + uniqueNo.Text + ".csv") == false)
                            {
                                tabControl1.SelectedIndex = 7;
                                break;
                            }
                            // Points dbFile at the downloaded copy, the same path the download
                            // wrote to, so the CSV import branch reads it.
                            dbFile = System.IO.Path.GetTempPath() + "\\" + uniqueNo.Text + ".csv";
                            SaveDefault();
                            FillLastStep();
                            labelTop7.Content = ServiceApp.Properties.wizard.LabelTop7;
                            previousButton.IsEnabled = true;
                            finishButton.IsEnabled = true;
                            nextButton.IsEnabled = false;
                            labelTop9.Content = "Kliknij Zakończ aby zaimportować bazę Bill do Nserwis. Czekaj na potwierdzenie.";
                        }
                        catch (Exception e)
                        {
                            // As for a failed download: back to step 7, with the error shown.
                            tabControl1.SelectedIndex = 7;
                            MessageBox.Show(e.Message);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Dodaje zasadnicze dla nas nazwy dostępnych kolumn które mogą być importowane
        /// </summary>
        private void PrepareTableColumns()
        {
            // Only the articles table is handled; any other selection leaves the lists unchanged.
            string selectedItem = comboBoxImportToTable.SelectedItem.ToString();
            if (selectedItem != "Towary" && selectedItem != "Articles")
                return;
            // The field list is rebuilt from the resource display names on every visit to step 5.
            listBoxAvailable.Items.Clear();
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Name);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.EAN);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Price);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.PTU);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Index);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Precision);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.OpenPrice);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.IsDeposit);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.KeyCode);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Department);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.HALO);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Tandem);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Unit);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.Quantity);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.TaxGroup);
            listBoxAvailable.Items.Add(ServiceApp.Properties.wizard.skipCSV);

            // Fields already mapped are taken out, except items containing '<'. Those are copied
            // rather than moved when picked, so they stay available to be picked again.
            foreach (string item in listBoxPicked.Items)
            {
                if (!item.Contains("<"))
                    listBoxAvailable.Items.Remove(item);
            }

            // Fields that already have a non-empty default are taken out too, since they no longer
            // need a CSV column.
            foreach (string item in listBoxDefault.Items)
            {
                string value;
                if (defaultValuesCsv.TryGetValue(item, out value))
                {
                    if (value != "")
                        listBoxAvailable.Items.Remove(item);
                }
            }

            // Sprawdza obowiązkowe kolumny
            this.mustHave.Clear();
            this.mustHave.Add(ServiceApp.Properties.wizard.Name);
            this.mustHave.Add(ServiceApp.Properties.wizard.EAN);
            labelDetail53.Content = "";
            mustHave.ForEach(delegate(string name)
            {
                labelDetail53.Content += name + ", ";
            });
        }

        /// <summary>
        /// Pobiera typ zawartości danych pola
        /// </summary>
        private string TypeOfField(string field)
        {
            // Maps a resource key, as returned by GetResxNameByValue, to the type hint shown for
            // the field. An unknown key, such as the skip entry or an empty key, gives "".
            switch (field)
            {
                case "Name":
                    return "STRING";
                case "EAN":
                    return "STRING";
                case "Tandem":
                    return "STRING";
                case "Price":
                    return "FLOAT";
                case "Precision":
                    return "INT";
                case "HALO":
                    return "INT";
                case "KeyCode":
                    return "INT";
                case "Department":
                    return "INT (1-42)";
                case "Index":
                    return "INT";
                case "Quantity":
                    return "INT";
                case "Unit":
                    return "INT (1-15)";
                case "PTU":
                    return "CHAR (A/B/C/D/E/F/G/Z/ZW)";
                case "OpenPrice":
                    return "BOOL (0/1;Tak/Nie;Yes/No)";
                case "IsDeposit":
                    return "BOOL (0/1;Tak/Nie;Yes/No)";
                case "TaxGroup":
                    return "INT (1-100)";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Parsuje plik csv do wypisania dostępnych pozycji
        /// </summary>
        public List<string[]> ParseCsv(string path)
        {
            // Reads the file as UTF-8, discards the first skip lines and splits each remaining
            // line on separator. With ';', the line "a;b;c" gives three cells.
            List<string[]> parsedData = new List<string[]>();

            try
            {
                using (StreamReader readFile = new StreamReader(path, Encoding.UTF8))
                {
                    string line;
                    string[] row;
                    if (skip > 0)
                    {
                        for (int i = 0; i < skip; i++)
                            readFile.ReadLine();
                    }
                    while ((line = readFile.ReadLine()) != null)
                    {
                        row = line.Split(separator);
                        parsedData.Add(row);
                    }
                }
                // The first remaining row becomes the list of CSV columns the user maps fields
                // onto. If no rows remain, this indexing throws, the message box shows the error,
                // and the rows read so far are returned.
                listBoxFromCSV.ItemsSource = parsedData[0];
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
            return parsedData;
        }

        /// <summary>
        /// Powrót dla programu jeśli następuje kolejna próba uruchomienia apletu z innego miejsca
        /// </summary>
        private void CheckWhetherCameBack()
        {
            // Next becomes enabled if any box is still checked. It is never turned off here.
            foreach (CheckBox checkBox in TablesChoice)
            {
                if (checkBox.IsChecked == true)
                {
                    nextButton.IsEnabled = true;
                }
            }
        }

        #endregion nextAndPrevious

        //---------------------------------------------------- Tango import ---------------------------------
        #region tangoImport

        private void checkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Towary and Opakowania are kept together: unchecking one unchecks the other. The echo
            // stops because WPF raises Unchecked only when the state actually changes.
            DisableNextCheckboxes();
            if (((CheckBox)sender).Content.ToString() == "Towary")
            {
                foreach (CheckBox obiekt in TablesChoice)
                {
                    if (obiekt.Content.ToString() == "Opakowania")
                        obiekt.IsChecked = false;
                }
            }
            if (((CheckBox)sender).Content.ToString() == "Opakowania")
            {
                foreach (CheckBox obiekt in TablesChoice)
                {
                    if (obiekt.Content.ToString() == "Towary")
                        obiekt.IsChecked = false;
                }
            }
        }

        private void checkBox_Checked(object sender, RoutedEventArgs e)
        {
            // Checking Towary also checks Opakowania and the other way round. EnableNextCheckboxes
            // records the checked names first.
            EnableNextCheckboxes();
            if (((CheckBox)sender).Content.ToString() == "Towary")
            {
                foreach (CheckBox obiekt in TablesChoice)
                {
                    if (obiekt.Content.ToString() == "Opakowania")
                        obiekt.IsChecked = true;
                }
            }
            if (((CheckBox)sender).Content.ToString() == "Opakowania")
            {
                foreach (CheckBox obiekt in TablesChoice)
                {
                    if (obiekt.Content.ToString() == "Towary")
                        obiekt.IsChecked = true;
                }
            }
        }

        private void checkBoxImportAll_Checked(object sender, RoutedEventArgs e)
        {
            // Turns on Next and records the names, then greys out and unchecks the single table
            // boxes, since "import all" covers them. The import then runs with pluAndDeposit set.
            EnableNextCheckboxes();
            DisableOtherCheckboxes();
            pluAndDeposit = true;
        }

        private void checkBoxImportAll_Unchecked(object sender, RoutedEventArgs e)
        {
            // Re-evaluates Next from the remaining checks and makes the single boxes usable again.
            DisableNextCheckboxes();
            EnableOtherCheckboxes();
        }

        /// <summary>
        /// Wyłączanie innych checkboxów
        /// </summary>
        private void DisableOtherCheckboxes()
        {
            foreach (CheckBox checkbox in TablesChoice)
            {
                // Every box except the one named checkBoxImportAll is disabled and unchecked.
                if (checkbox.Name != "checkBoxImportAll")
                {
                    checkbox.IsEnabled = false;
                    checkbox.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Włączenie poprzednio wyłączonych checkboxów
        /// </summary>
        private void EnableOtherCheckboxes()
        {
            foreach (CheckBox checkbox in TablesChoice)
            {
                checkbox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Włączenie btn next
        /// </summary>
        private void EnableNextCheckboxes()
        {
            // Next turns on when any box is checked, and each checked box's caption is added to
            // whatTableTango once. The "select all" caption is included when it is checked.
            foreach (CheckBox checkbox in TablesChoice)
            {
                if (checkbox.IsChecked == true)
                {
                    nextButton.IsEnabled = true;
                    if (!whatTableTango.Contains(checkbox.Content.ToString()))
                    {
                        whatTableTango.Add(checkbox.Content.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Funkcja wyłączenia przycisku next
        /// </summary>
        private void DisableNextCheckboxes()
        {
            // Next starts off and is turned back on if any box is checked. The caption of each
            // unchecked box is dropped from whatTableTango.
            nextButton.IsEnabled = false;
            foreach (CheckBox checkbox in TablesChoice)
            {
                if (checkbox.IsChecked == true)
                {
                    nextButton.IsEnabled = true;
                }
                else
                {
                    whatTableTango.Remove(checkbox.Content.ToString());
                }
            }
        }

        #endregion tangoImport

        #region MakingCsv

        /// <summary>
        /// Generowanie listy typów importu csv
        /// </summary>
        private void WhatTableCsv()
        {
            // Only "Articles" is offered as a CSV import target.
            whatTableCsv.Add("Articles");
            comboBoxImportToTable.ItemsSource = whatTableCsv;
        }

        /// <summary>
        /// Funkcja przesyłania elementu list z zawartością właściwą bazą do dodania
        /// </summary>
        /// <param name="availableObj">Lista dostepnych</param>
        private void PopulateAvailableList(List<string> availableObj)
        {
            // Adds each given name to the available-fields list in order.
            foreach (string item in availableObj)
            {
                listBoxAvailable.Items.Add(item);
            }
        }

        /// <summary>
        ///  Funkcja przesyłania elementu list z bazy z csv
        /// </summary>
        /// <param name="objectsCsv">Lista objektów z pliku</param>
        public void PopulateCsvList(List<string> objectsCsv)
        {
            // Adds each given name to the CSV-column list in order.
            foreach (string item in objectsCsv)
            {
                listBoxFromCSV.Items.Add(item);
            }
        }

        /// <summary>
        /// Funkcja rozpoczyna uzupełnianie domyślnych wartości
        /// </summary>
        public void WhatToMakeDefault()
        {
            // Clears the selection and shows the free-text editor, so no earlier field's value
            // stays on screen.
            listBoxDefault.SelectedIndex = -1;
            comboBoxDefaultValue.Visibility = System.Windows.Visibility.Hidden;
            textBoxDefaultValue.Visibility = System.Windows.Visibility.Visible;
            textBoxDefaultName.Clear();
            textBoxDefaultValue.Clear();
            // Each field still available, other than '<' placeholders, is added once to the
            // default-value list.
            foreach (string item in listBoxAvailable.Items)
            {
                if (!listBoxDefault.Items.Contains(item))
                    if (!item.Contains("<"))
                        listBoxDefault.Items.Add(item);
            }
        }

        /// <summary>
        /// Zapis wpisanej wartości
        /// </summary>
        private void textBoxDefaultValue_KeyUp(object sender, KeyEventArgs e)
        {
            // The first keystroke for a field stores its value, even an empty one, and takes the
            // field out of the available list. Later keystrokes update the value, and clearing the
            // box removes the default and returns the field. For example, typing "5" for Price
            // stores it, and deleting it puts Price back.
            if (!defaultValuesCsv.ContainsKey(textBoxDefaultName.Text))
            {
                defaultValuesCsv.Add(textBoxDefaultName.Text, textBoxDefaultValue.Text);
                listBoxAvailable.Items.Remove(textBoxDefaultName.Text);
            }
            else
            {
                if (textBoxDefaultValue.Text.Length > 0)
                {
                    defaultValuesCsv[textBoxDefaultName.Text] = textBoxDefaultValue.Text;
                    listBoxAvailable.Items.Remove(textBoxDefaultName.Text);
                }
                else
                {
                    defaultValuesCsv.Remove(textBoxDefaultName.Text);
                    listBoxAvailable.Items.Add(textBoxDefaultName.Text);
                }
            }
        }

        /// <summary>
        /// Zapis wybranej wartości alternatywnej
        /// </summary>
        private void comboBoxDefaultValue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A choice containing '-' counts as no value. It is not stored for a new field and
            // removes an existing default, which returns the field to the available list.
            if (comboBoxDefaultValue.SelectedItem != null)
            {
                if (!defaultValuesCsv.ContainsKey(textBoxDefaultName.Text))
                {
                    if (!comboBoxDefaultValue.SelectedItem.ToString().Contains("-"))
                        defaultValuesCsv.Add(textBoxDefaultName.Text, comboBoxDefaultValue.SelectedItem.ToString());
                    listBoxAvailable.Items.Remove(textBoxDefaultName.Text);
                }
                else
                {
                    if (!comboBoxDefaultValue.SelectedItem.ToString().Contains("-"))
                    {
                        defaultValuesCsv[textBoxDefaultName.Text] = comboBoxDefaultValue.SelectedItem.ToString();
                    }
                    else
                    {
                        defaultValuesCsv.Remove(textBoxDefaultName.Text);
                        listBoxAvailable.Items.Add(textBoxDefaultName.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Do ewentualnego save opcjonalnych wartości
        /// </summary>
        public void SaveDefault()
        {
        }

        /// <summary>
        /// Generowanie komunikatów wyboru
        /// </summary>
        private void listBoxDefault_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBoxDefault.SelectedValue != null)
            {
                textBoxDefaultName.Text = listBoxDefault.SelectedValue.ToString();

                // The combo box handler is detached while the box is refilled and its selection
                // restored, so that filling it does not save a default. It is attached again at
                // the end.
                comboBoxDefaultValue.SelectionChanged -= comboBoxDefaultValue_SelectionChanged;
                // Both the English and the Polish display names are matched. PTU/VAT offers five
                // letter choices, and the yes/no fields offer the localized yes and no.
                switch (textBoxDefaultName.Text)
                {
                    case "PTU":
                    case "VAT":
                        comboBoxDefaultValue.Items.Clear();
                        comboBoxDefaultValue.Items.Add("Α");
                        comboBoxDefaultValue.Items.Add("Β");
                        comboBoxDefaultValue.Items.Add("Γ");
                        comboBoxDefaultValue.Items.Add("Δ");
                        comboBoxDefaultValue.Items.Add("Ε");
                        comboBoxDefaultValue.Visibility = Visibility.Visible;
                        textBoxDefaultValue.Visibility = Visibility.Hidden;
                        break;
                    case "Open price":
                    case "Cena otwarta":
                        comboBoxDefaultValue.Items.Clear();
                        comboBoxDefaultValue.Items.Add(ServiceApp.Properties.wizard.yes);
                        comboBoxDefaultValue.Items.Add(ServiceApp.Properties.wizard.no);
                        comboBoxDefaultValue.Visibility = Visibility.Visible;
                        textBoxDefaultValue.Visibility = Visibility.Hidden;
                        break;

                    case "Is deposit":
                    case "Opakowanie zwrotne":
                        comboBoxDefaultValue.Items.Clear();
                        comboBoxDefaultValue.Items.Add(ServiceApp.Properties.wizard.yes);
                        comboBoxDefaultValue.Items.Add(ServiceApp.Properties.wizard.no);
                        comboBoxDefaultValue.Visibility = Visibility.Visible;
                        textBoxDefaultValue.Visibility = Visibility.Hidden;
                        break;

                    default:
                        comboBoxDefaultValue.Visibility = Visibility.Hidden;
                        textBoxDefaultValue.Visibility = Visibility.Visible;
                        break;
                }

                // A stored default is shown in whichever editor is visible. With no default, only
                // the text box is cleared.
                if (defaultValuesCsv.ContainsKey(textBoxDefaultName.Text))
                {
                    if (comboBoxDefaultValue.Visibility == Visibility.Hidden)
                    {
                        textBoxDefaultValue.Text = defaultValuesCsv[textBoxDefaultName.Text];
                    }
                    else
                    {
                        comboBoxDefaultValue.SelectedItem = defaultValuesCsv[textBoxDefaultName.Text];
                    }
                }
                else
                {
                    textBoxDefaultValue.Clear();
                }
                comboBoxDefaultValue.SelectionChanged += new SelectionChangedEventHandler(comboBoxDefaultValue_SelectionChanged);
            }
        }

        /// <summary>
        /// Uzupełnia ostatni krok podgladem na to co zostało wykonane
        /// </summary>
        private void FillLastStep()
        {
            labDbKind7.Content = ServiceApp.Properties.wizard.labDbKind7;
            labDbFile7.Content = ServiceApp.Properties.wizard.labDbFile7;
            labDropTable7.Content = ServiceApp.Properties.wizard.labDropTable7;
            labSelectedTable7.Content = ServiceApp.Properties.wizard.labSelectedTable7;

            // The summary shows the raw kind string and the file path chosen.
            dbKind7.Content = dbKind;
            dbfile7.Content = dbFile;
            // jeżeli tango to połącz składowe w string
            if (dbKind != "CSV")
            {
                string zawartosc = "";
                // Each Tango table name is followed by "; " and a line break, so a list of Towary
                // and Opakowania shows on two lines.
                foreach (string str in whatTableTango)
                {
                    zawartosc = zawartosc + str + "; \r\n";
                }
                selectedTable7.Content = zawartosc;
            }
            else
            {
                // For CSV and BILL the summary shows the combo box selection instead.
                selectedTable7.Content = comboBoxImportToTable.SelectedValue;
            }

            // jeżeli tango to raz wartość z checkboxów, raz wartość z popupa
            if (checkBoxDropTableBefore.IsChecked == true || checkBoxDropTableBeforeCSV.IsChecked == true)
            {
                dropTableBefore = true;
                dropTable7.Content = ServiceApp.Properties.wizard.yes;
            }
            else
            {
                dropTableBefore = false;
                dropTable7.Content = ServiceApp.Properties.wizard.no;
            }
        }

        /// <summary>
        /// Tłumaczy nazwy domyślnych kolumn na nazwy kolumn pakietu
        /// </summary>
        /// <param name="defaultValuesCSV"></param>
        /// <returns></returns>
        private Dictionary<string, string> TranslateDefaultNamesToPacketNames(Dictionary<string, string> defaultValuesCSV)
        {
            // Entries with a value get their display-name key replaced by its resource name. Empty
            // entries keep their key, except "Index", which gets "0". So {Index: ""} becomes
            // {Index: "0"}, and an empty entry for any other key stays empty.
            Dictionary<string, string> defaultValues = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> kvp in defaultValuesCSV)
            {
                if (kvp.Value != "")
                {
                    defaultValues.Add(GetResxNameByValue(kvp.Key), kvp.Value);
                }
                else
                {
                    if (kvp.Key == "Index")
                    {
                        defaultValues.Add(kvp.Key, "0");
                    }
                    else
                    {
                        if (!defaultValues.ContainsKey(kvp.Key))
                            defaultValues.Add(kvp.Key, kvp.Value);
                    }
                }
            }
            // Marks the translation as done so that a second Finish does not translate resource
            // names again.
            alreadyTranslated = true;
            return defaultValues;
        }

        /// <summary>
        /// Wyszukuje nazwę zasobu na podstawie wartości
        /// </summary>
        public string GetResxNameByValue(string value)
        {
            // Reverse lookup: searches the wizard resources for the calling thread's culture,
            // falling back to parent cultures, for the first entry whose text equals value. It
            // returns that entry's key, or "" when no text matches.
            ResourceManager man = new ResourceManager(typeof(ServiceApp.Properties.wizard));
            var pair = man.GetResourceSet(Thread.CurrentThread.CurrentCulture, true, true).OfType<DictionaryEntry>().FirstOrDefault(e => e.Value.ToString() == value);
            string key = "";
            if (pair.Key != null)
                key = pair.Key.ToString();
            return key;
        }

        /// <summary>
        /// Podgląd wybranej kolumny
        /// </summary>
        private void listBoxAvailable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBoxAvailable.SelectedItem != null)
            {
                // Shows the expected data type of the selected field, through its resource key.
                labelDetail54.Content = TypeOfField(GetResxNameByValue(listBoxAvailable.SelectedItem.ToString()));
            }
            else
            {
                labelDetail54.Content = "";
            }
        }

        #endregion MakingCsv

        #region endButton

        /// <summary>
        /// Wyswietlanie wskaźnika 'progress' podczas importu
        /// </summary>
        private void ExecuteTangoImport()
        {
            // Shows the wait label and starts the worker. This method is used for every import
            // kind, not only Tango.
            labelPleaseWait.Content = ServiceApp.Properties.wizard.LabelPleaseWait;
            labelPleaseWait.Visibility = Visibility.Visible;
            // uruchomienie background workera asynchronicznego
            backgroundWorker1.RunWorkerAsync();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion endButton

        #region BlankReturnMethods

        private void List1_DragLeave(object sender, DragEventArgs e)
        {
            // Marks the drag as having left the available list.
            dragSourceList1 = true;
        }

        private void List2_DragLeave(object sender, DragEventArgs e)
        {
            dragSourceList2 = true;
        }

        /// <summary>
        /// Rozpoczęcie procesu przeciągania na listę
        /// </summary>
        private void List2_DragEnter(object sender, DragEventArgs e)
        {
            // A drop is accepted only while an item is being tracked and the drag carries text.
            if (dragged == null || !e.Data.GetDataPresent(DataFormats.Text, true))
                e.Effects = DragDropEffects.None;
            else
                e.Effects = DragDropEffects.All;
            dragSourceList2 = true;
        }

        /// <summary>
        /// Przeciągnięcie...
        /// </summary>
        private void List2_Drop(object sender, DragEventArgs e)
        {
            // Nothing to do when the mouse went down outside any list item.
            if (dragged == null)
                return;
            string pickedItemStr = dragged.Content.ToString();
            // Mapping is allowed only while fewer fields are picked than the CSV has columns. With
            // three columns and three picked fields, the user gets a message instead.
            if (listBoxFromCSV.Items.Count > listBoxPicked.Items.Count)
            {
                // Placeholder items ('<') are copied into the picked list at the drop row and
                // never leave the available list. When the drag came from the picked list itself,
                // the old copy at the selected index is removed first.
                if (pickedItemStr.Contains("<"))
                {
                    try
                    {
                        // Definicja miejsca rozpoczęcia upuszczenia kopii obiektu
                        int pos;
                        CountDDPosition(sender, e, out pos);

                        if (pos != -1)
                        {
                            string dragItem = dragged.Content.ToString();

                            if (!dragSourceList1 && dragSourceList2)
                                listBoxPicked.Items.RemoveAt(listBoxPicked.SelectedIndex);

                            listBoxPicked.Items.Insert(pos, dragItem);
                            dragSourceList1 = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                    return;
                }
                else if (listBoxAvailable.Items.IndexOf(dragged.Content) != -1)
                {
                    try
                    {
                        Point position = e.GetPosition((ListBox)sender);

                        // Rows are taken as 15 pixels high: a drop at Y = 40 gives row 2. A row
                        // past the end appends the item.
                        int pos = (int)Math.Floor(position.Y / 15);
                        if (pos > listBoxPicked.Items.Count)
                            pos = listBoxPicked.Items.Count;
                        if (listBoxPicked.Items.Count != 0)
                        {
                            // Dropping an item directly below its own position in the picked list
                            // is treated as no move.
                            if (pos == listBoxPicked.SelectedIndex + 1 && dragSourceList2 && !dragSourceList1)
                            {
                                dragSourceList2 = false;
                                return;
                            }
                            if (pos < 0)
                                pos = 0;
                            if (dragged == dragged.InputHitTest(position))
                                return;
                        }

                        // The field leaves the available list and the default-value list, and the
                        // mandatory check runs again.
                        listBoxAvailable.Items.RemoveAt(listBoxAvailable.Items.IndexOf(dragged.Content));
                        listBoxPicked.Items.Insert(pos, pickedItemStr);
                        listBoxDefault.Items.Remove(pickedItemStr);
                        CheckIfReqSelected();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                }
                else if (listBoxPicked.Items.IndexOf(dragged.Content) != -1)
                {
                    try
                    {
                        int pos;
                        CountDDPosition(sender, e, out pos);
                        if (pos != -1)
                        {
                            string dragItem = dragged.Content.ToString();

                            listBoxPicked.Items.Remove(dragged.Content.ToString());
                            listBoxPicked.Items.Insert(pos, dragItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                System.Windows.MessageBox.Show(ServiceApp.Properties.wizard.fileHasNoMoreFields);
            }

            // Clears both selections and the tracked item so that the next press starts a new
            // drag.
            listBoxAvailable.SelectedIndex = -1;
            listBoxPicked.SelectedIndex = -1;
            listBoxAvailable.InvalidateVisual();
            listBoxPicked.InvalidateVisual();

            dragged = null;
        }

        /// <summary>
        /// Ustawienie właściwego miejsca przeciagniętego elementu
        /// </summary>
        private void CountDDPosition(object sender, DragEventArgs e, out int pos)
        {
            // Drop row = floor(Y / 15), clamped to 0 … count − 1. With 4 items and Y = 100, row 6
            // is clamped to 3, and with an empty list the result is 0.
            Point position = e.GetPosition((ListBox)sender);

            pos = (int)Math.Floor(position.Y / 15);
            if (pos >= listBoxPicked.Items.Count)
                pos = listBoxPicked.Items.Count - 1; //give max value according to your ListBox
            if (pos < 0)
                pos = 0;
            // When the pointer is over the dragged item itself, the within-list flag is cleared.
            if (dragged == dragged.InputHitTest(position) && dragSourceList2)
            {
                dragSourceList2 = false;
            }
        }

        /// <summary>
        /// Upuszczenie mapowania lewą lista
        /// </summary>
        private void List1_Drop(object sender, DragEventArgs e)
        {
            // Dropping a picked placeholder back on the available list deletes that copy, since
            // the original never left the available list.
            if (dragged.Content.ToString().Contains("<") && dragSourceList2)
            {
                listBoxPicked.Items.RemoveAt(listBoxPicked.SelectedIndex);
            }

            else if (listBoxAvailable.Items.IndexOf(dragged.Content) == -1)
            {
                string dragItem = dragged.Content.ToString();

                listBoxPicked.Items.RemoveAt(listBoxPicked.Items.IndexOf(dragged.Content));
                listBoxAvailable.Items.Add(dragItem);

                listBoxPicked.InvalidateVisual();
                listBoxAvailable.InvalidateVisual();

                dragged = null;
            }
        }

        /// <summary>
        /// Rozpoczecie upuszczania na lewą listę
        /// </summary>
        private void List1_DragEnter(object sender, DragEventArgs e)
        {
            // Same acceptance rule as for the picked list: a tracked item and text data are
            // required.
            if (dragged == null || !e.Data.GetDataPresent(DataFormats.Text, true))
                e.Effects = DragDropEffects.None;
            else
                e.Effects = DragDropEffects.All;
        }

        /// <summary>
        /// Sprawdzenie czy wszystkie wymagane pola zostały wybrane
        /// </summary>
        private void CheckIfReqSelected()
        {
            // Counts how many required fields are in the picked list. With Name picked but not EAN
            // the count is 1 of 2, so Next stays disabled.
            int check = 0;
            if (comboBoxImportToTable.SelectedItem.ToString() == "Towary" || comboBoxImportToTable.SelectedItem.ToString() == "Articles")
            {
                foreach (string str in mustHave)
                {
                    if (listBoxPicked.Items.Contains(str))
                    {
                        check++;
                    }
                }
                if (check == mustHave.Count)
                {
                    nextButton.IsEnabled = true;
                }
                else
                {
                    nextButton.IsEnabled = false;
                }
            }
        }
        #endregion BlankReturnMethods

        #region dragdrop

        /// <summary>
        /// Podążanie za elementem listy
        /// </summary>
        private void PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Ignored while a drag is already tracked.
            if (dragged != null)
                return;
            // Walks up the visual tree from the element under the mouse in the available list to
            // the ListBoxItem that contains it.
            DependencyObject depObj = listBoxAvailable.InputHitTest(e.GetPosition(listBoxAvailable)) as UIElement;
            while (depObj != null)
            {
                if (depObj is ListBoxItem)
                {
                    dragged = (ListBoxItem)depObj;
                    break;
                }
                depObj = VisualTreeHelper.GetParent(depObj) as UIElement;
            }
        }

        /// <summary>
        /// Uchwycenie lewej myszki dla obiektów na prawej tj. podczas później zamiany ich
        /// </summary>
        private void PreviewMouseLeftButtonDown_back(object sender, MouseButtonEventArgs e)
        {
            // Same tracking for the picked list, so that its items can be reordered or dragged
            // back.
            if (dragged != null)
                return;
            DependencyObject depObj = listBoxPicked.InputHitTest(e.GetPosition(listBoxPicked)) as UIElement;

            while (depObj != null)
            {
                if (depObj is ListBoxItem)
                {
                    dragged = (ListBoxItem)depObj;
                    break;
                }
                depObj = VisualTreeHelper.GetParent(depObj) as UIElement;
            }
            Console.WriteLine(listBoxPicked.SelectedIndex.ToString());
        }

        /// <summary>
        /// Ustawienie odpowiedniego przeciągnięcia myszy
        /// </summary>
        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            // With no tracked item, mouse movement does nothing.
            if (dragged == null)
                return;
            // Releasing the button without a drop drops the tracked item.
            if (e.LeftButton == MouseButtonState.Released)
            {
                dragged = null;
            }
            else
            {
                // Starts the drag with the item's text. DoDragDrop returns only when the drag
                // ends.
                DataObject dragData = new DataObject(DataFormats.Text, dragged.ToString());
                DragDrop.DoDragDrop(dragged, dragData, DragDropEffects.All);
            }
        }

        #endregion dragdrop

        #region backgroundWorker

        private void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // On success the message appears only on the first completion, and the window closes.
            // On failure the wait label is hidden and the wizard stays open so the user can try
            // again.
            if (ImportStatus == true)
            {
                // completedCount starts at 0 in the constructor, so the success message shows only
                // on the first completion this window handles, even if the completed event reaches
                // it more than once.
                if (completedCount == 0)
                {
                    System.Windows.MessageBox.Show(ServiceApp.Properties.wizard.lastStateFinished);
                }
                completedCount++;
                this.Close();
            }
            else
            {
                System.Windows.MessageBox.Show(ServiceApp.Properties.wizard.lastStateFailed);
                labelPleaseWait.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void BackgroundWorker1ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread uses the English culture, so GetResxNameByValue called here
            // matches against the English resource texts.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            // The static field again holds the worker that is running, which is the one passed on
            // to the import calls.
            backgroundWorker1 = (BackgroundWorker)sender;
            this.ExecuteTangoImportInTheBackground(backgroundWorker1, e);
        }

        private void ExecuteTangoImportInTheBackground(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Sprawdzenie czy operacja nie została anulowana
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // ustawienie kursora roboczego
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                List<TableEntry> toProcess = new System.Collections.Generic.List<TableEntry>();
                // Tango: the check boxes are read and the import is run inside Dispatcher.Invoke,
                // on the window's thread, which owns those controls.
                if (dbKind == "Tango")
                    this.Dispatcher.Invoke((Action)(() =>
                    {
                        // pobranie checboxów, sprawdzenie czy są zaznaczone lub check_import_all jest zaznaczone
                        for (int i = 0; i < T98ImportChoice.Children.Count; i++)
                        {
                            if (T98ImportChoice.Children[i] is CheckBox)
                            {
                                // Only the generated table boxes carry a TableEntry. Each is
                                // imported if it is checked, or if "select all" is checked.
                                if (((CheckBox)T98ImportChoice.Children[i]).Content is TableEntry &&
                                    (((CheckBox)T98ImportChoice.Children[i]).IsChecked == true || checkBoxImportAll.IsChecked == true))
                                {
                                    toProcess.Add((TableEntry)((CheckBox)T98ImportChoice.Children[i]).Content);
                                }
                            }
                        }
                        // przekazuje obiekty dokonuje importu i rozpoczyna pracę background workera
                        // oraz przekazuje informację czy drop tabl before został zaznaczony.
                        ImportStatus = ClassTango98Import.MakeImport
                        (pickedDBFile.Text,
                        toProcess.ToArray(),
                        m_dataBase,
                        m_AvailablePackets,
                        dropTableBefore, pluAndDeposit,
                        backgroundWorker1);
                    }));
                else
                {
                    // CSV and BILL both import into the fixed table "Towary" with the fixed packet
                    // id given here.
                    string selectedTable = "";
                    string packetName = "";
                    selectedTable = "Towary";
                    packetName = "I#05";

                    List<string> availableList = new List<string>();
                    // The mapped display names are turned into resource names, keeping the order
                    // of listBoxPicked, since that order pairs them with the CSV columns. Its
                    // items are taken on the window's thread, which owns the list box.
                    object[] picked = null;
                    this.Dispatcher.Invoke((Action)(() => picked = listBoxPicked.Items.Cast<object>().ToArray()));
                    foreach (string str in picked)
                        availableList.Add(GetResxNameByValue(str));

                    // Defaults are translated only on the first run, so a retry after a failure
                    // reuses the translated dictionary.
                    if (!this.alreadyTranslated)
                    {
                        this.defaultValuesCsv = TranslateDefaultNamesToPacketNames(this.defaultValuesCsv);
                    }

                    // Replaces the shared CSV mapping with a single entry for the table. It pairs
                    // the packet id, the ordered column list and the defaults.
                    ClassCsvImport.m_TranslateCsvToTableName = new Dictionary<string, TableNameEntry> { { selectedTable, new TableNameEntry(packetName, selectedTable, availableList, this.defaultValuesCsv) } };

                    this.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                    {
                        // Reads the table layout from the file, skipping the same number of
                        // leading lines. The first entry is the one used.
                        TableEntry[] entries = ClassCsvImport.GetAvaibleTablesToImport(dbFile, skip, selectedTable);
                        // The packet is looked up by the id of that first entry.
                        Packet pakiet = m_AvailablePackets[entries[0].TableDefEntry.PacketId];

                        // For BILL the fixed column names are appended, in the order the
                        // downloaded file is read.
                        if (dbKind == "BILL")
                        {
                            // dodaj do listy nazw kolumn ilość, odmiane
                            entries[0].TableDefEntry.DbColumnNames.Add("Index");
                            entries[0].TableDefEntry.DbColumnNames.Add("EAN");
                            entries[0].TableDefEntry.DbColumnNames.Add("Name");
                            entries[0].TableDefEntry.DbColumnNames.Add("PTU");
                            entries[0].TableDefEntry.DbColumnNames.Add("Unit");
                            entries[0].TableDefEntry.DbColumnNames.Add("Price");
                            entries[0].TableDefEntry.DbColumnNames.Add("Flags");
                            entries[0].TableDefEntry.DbColumnNames.Add("OpenPrice");
                            entries[0].TableDefEntry.DbColumnNames.Add("IsDeposit");
                        }
                        // Imports the data range, passed as its start position and its length (end
                        // minus start), with the separator, skip count, drop flag and worker. The
                        // result is stored in ImportStatus for the completed handler.
                        ImportStatus = ClassImportCsv.ImportToDb(pakiet.DbTablename, entries[0].TableDefEntry.DbColumnNames, null, dbFile, entries[0].DataStartPosiotion, entries[0].DataEndPosiotion - entries[0].DataStartPosiotion, m_dataBase, pakiet, entries[0].TableDefEntry.columnIsNullIfIsEqual, dropTableBefore, false, separator, skip, true, backgroundWorker1);
                    }));
                }
            }
        }

        #endregion backgroundWorker
    }
}
