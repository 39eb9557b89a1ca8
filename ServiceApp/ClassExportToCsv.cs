#region

using System;
using System.Collections.Generic;
using System.IO;
using CashRegisterCommTools;
using CustomMessageBox;
using ServiceApp.DatabaseAccess;
using PacketService;
using Renci.SshNet;
using ServiceApp.Properties;
using TypesLib;

#endregion

namespace ServiceApp
{
    /// <summary>
    /// Static helper that turns the register's PLU table into one of three CSV layouts; only the
    /// BILL layout leaves the machine, by SFTP upload after the file is written.
    /// </summary>
    internal class ClassExportToCsv
    {
// ReSharper disable InconsistentNaming
        public enum ExportToCvsFormat : int
// ReSharper restore InconsistentNaming
        {
            /// <summary>
            /// The numeric values are explicit, so they stay stable if the members are reordered.
            /// </summary>
            NOVICLOUD = 0,
            NSERWIS = 1,
            BILL = 2
        }
        
        #region

        // ReSharper disable ConvertToConstant.Local
        // ReSharper disable InconsistentNaming

        // The server comes from the Sftp* settings.
        private static string Host { get { return Settings.Default.SftpHost; } }
        private static int Port { get { return Settings.Default.SftpPort; } }
        private static string Username { get { return Settings.Default.SftpUser; } }
        private static string Password { get { return Settings.Default.SftpPassword; } }
        private const string Workingdirectory = "/bill_nserwis";

        // ReSharper restore InconsistentNaming
        // ReSharper restore ConvertToConstant.Local

        /// <summary>
        ///     Saves some CSV file, given header and data.
        /// </summary>
        /// <param name="fileName">Filename of CSV file to save.</param>
        /// <param name="header">CSV header (the first row).</param>
        /// <param name="dataList">A list of a lists of CSV data (must include all the rows).</param>
        private static bool SaveToCsv(ExportToCvsFormat format, string fileName, List<string> header, List<List<string>> dataList)
        {
            // The file is always overwritten, never appended, and is written in windows-1250 so
            // Polish characters in names survive for the receiving program.
            using (var writer = new StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("windows-1250")))
            {
                switch (format)
                {
                    // NOVICLOUD is comma separated, so every field must already be quoted by
                    // FieldsFormat; otherwise a comma inside a name would shift the columns.
                    case ExportToCvsFormat.NOVICLOUD:
                        writer.WriteLine(string.Join(",", header.ToArray()));
                        for (var i = 0; i < dataList.Count; i++)
                        {
                            writer.WriteLine(string.Join(",", dataList[i].ToArray()));
                        }
                        // The hint is shown while the writer is still open, so the file may not be
                        // flushed to disk until the dialog is closed.
                        System.Windows.MessageBox.Show("Zapisany plik z bazą towarów zaimportuj do NoviCloud w menu Towary-Import-Format CSV NoviCloud");
                        break;
                    // NSERWIS fields are joined unquoted with semicolons, so a semicolon inside a
                    // name would split that field into two columns.
                    case ExportToCvsFormat.NSERWIS:
                        writer.WriteLine(string.Join(";", header.ToArray()));
                        for (var i = 0; i < dataList.Count; i++)
                        {
                            writer.WriteLine(string.Join(";", dataList[i].ToArray()));
                        }
                        break;
                    // BILL rows carry no header line, and the header list passed in is never
                    // written here.
                    case ExportToCvsFormat.BILL:
                        for (var i = 0; i < dataList.Count; i++)
                        {
                            writer.WriteLine(string.Join(";", dataList[i].ToArray()));
                        }
                        // The writer must be closed before the upload, because UploadToSftp opens
                        // the same file again and would read an unflushed or locked file. The
                        // using block then disposes the closed writer a second time, which does
                        // nothing.
                        writer.Close();
                        UploadToSftp(fileName);
                        break;
            }

            }
            // Always returns true; failures surface only as dialogs or exceptions.
            return true;
        }

        // ReSharper disable once UnusedMethodReturnValue.Global
        public static bool DownloadFromSftp(string remoteFile, string localDestFile)
        {
            // A separate connection is opened here, and CheckExistFileSftp opens a second one of
            // its own.
            using (var sftp = new SftpClient(Host, Port, Username, Password))
            {
                sftp.Connect();
                // The local file is created, and any existing one truncated, only once the file
                // is known to exist on the server.
                if (CheckExistFileSftp(remoteFile))
                {
                    using (var fileStreamOut = File.Create(localDestFile))
                    {
                        sftp.DownloadFile(remoteFile, fileStreamOut);
                        sftp.Disconnect();
                        return true;
                    }
                }
                System.Windows.MessageBox.Show("Plik nie istnieje lub brak dostępu do serwera");
                return false;
            }
        }

        // ReSharper disable once MemberCanBePrivate.Global
        // ReSharper disable once UnusedMethodReturnValue.Global
        public static bool CheckExistFileSftp(string remoteFile)
        {
            // Each call opens and drops its own connection; a failed connect throws to the caller
            // instead of returning false.
            using (var sftp = new SftpClient(Host, Port, Username, Password))
            {
                sftp.Connect();
                return sftp.Exists(remoteFile);
            }
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public static void UploadToSftp(string localFile)
        {
            // Set connection info
            using (var sftp = new SftpClient(Host, Port, Username, Password))
            {
                // Connect, change directory and listing are in one try; if any of them fails the
                // error is shown and nothing is uploaded.
                try
                {
                    sftp.Connect();

                    Console.WriteLine("Connected to {0}", Host);

                    // UploadFile below passes only a bare file name, so it depends on this change
                    // of directory to land the file in Workingdirectory.
                    sftp.ChangeDirectory(Workingdirectory);
                    Console.WriteLine("Changed directory to {0}", Workingdirectory);

                    var list = sftp.ListDirectory(Workingdirectory);
                    Console.WriteLine("Listing directory:");
                    foreach (var fi in list)
                    {
                        Console.WriteLine(" - " + fi.Name);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                    return;
                }
                // FileMode.Open throws if the file is missing, and nothing here catches that.
                using (var fileStream = new FileStream(localFile, FileMode.Open))
                {
                    try
                    {
                        Console.WriteLine("Uploading {0} ({1:N0} bytes)", localFile, fileStream.Length);
                        // Sets the SFTP transfer buffer to 4096 bytes for the upload.
                        sftp.BufferSize = 4096;
                        // The remote name is the local file name without its folder, so the
                        // register identifier must already be in that name, as the message below
                        // says; a file with the same name on the server may be replaced.
                        sftp.UploadFile(fileStream, Path.GetFileName(localFile));
                        sftp.Disconnect();
                        System.Windows.MessageBox.Show("NSerwis zapisał bazę towarową w wybranej lokalizacji oraz na serwerze aplikacji Bill. Można ją pobrać i zaprogramować w Menu-Administracja-Serwis-Import z Nserwis. Konieczny jest prawidłowy numer unikatowy kasy docelowej w nazwie wysłanego pliku.");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion
        #region some internal functions

        /// <summary>
        ///     Converts a value from DB, to a strings that can be used in CSV.
        ///     In this sense, it appends ".00" to an integer value as number of CSV
        ///     rows must be the same.
        /// </summary>
        /// <param name="valFromDb">Value from DB.</param>
        private static string DbRateValToExportFormat(DataCollection.DataField valFromDb)
        {
            // Maps the rate text to a CSV value: "Zwolniona" becomes "zw", "Nieużywana" becomes an
            // empty string, and anything else gets ".00" added, for example "23" becomes "23.00".
            var readVal = valFromDb.Value.ToString();
            switch (readVal)
            {
                case "Zwolniona":
                    readVal = "zw";
                    break;
                case "Nieużywana":
                    readVal = "";
                    break;
                default:
                    readVal += ".00";
                    break;
            }
            return readVal;
        }

        /// <summary>
        /// Only the exact text "False" gives type 0; every other value, including "True", empty or
        /// "false", gives 6.
        /// </summary>
        private static string ToExpType(string isDeposit)
        {
            return (isDeposit == "False") ? "0" : "6";
        }

        /// <summary>
        ///     Retrieves all Jm with names from database and saves them to dictionary.
        /// </summary>
        /// <param name="dataBase">Pointer to currently opened database.</param>
        /// <param name="packetsDefinition">Definition of packets.</param>
        /// <param name="dataExchange">Source of database names to CSV names map.</param>
        /// <returns>Map of unit index to unit name.</returns>
        private static Dictionary<string, string> GetJmNames(DBDataExchange dataBase, Dictionary<string, Packet> packetsDefinition, ControlsDataExchange dataExchange)
        {
            // Reads packet I#01 into a map from unit index text to unit name. Index goes through
            // int and back to text so "01" and "1" give the same key. A duplicate index throws
            // from Add.
            var packetIdWithJm = "I#01";
            var jmNames = new Dictionary<string, string>();
            var handle = dataBase.PrepareReadFromDB(dataExchange.toDbTableName(packetIdWithJm), packetsDefinition[packetIdWithJm], null);
            DataCollection readData;
            while ((readData = dataBase.ReadFromDB(handle)) != null)
            {
                int index = Convert.ToInt32(readData.Get("Index").Value.ToString());
                jmNames.Add(index.ToString(), readData.Get("Name").Value.ToString());
            }
            dataBase.CloseReadHandle(handle);
            return jmNames;
        }

        /// <summary>
        ///     Retrieves all ptu values with their names from database and saves them to dictionary.
        /// </summary>
        /// <param name="dataBase">Pointer to currently opened database.</param>
        /// <param name="packetsDefinition">Definition of packets.</param>
        /// <param name="dataExchange">Source of database names to CSV names map.</param>
        /// <returns>Map with how to write rates in CSV.</returns>
        private static Dictionary<string, string> GetPtuCharToVal(DBDataExchange dataBase, Dictionary<string, Packet> packetsDefinition, ControlsDataExchange dataExchange)
        {
            // The VAT rates screen keeps rates B to G in the one row of packet 0#01 and rate A in
            // that of A#24. If either table is empty, the reads below throw.
            var pTuCharToVal = new Dictionary<string, string>();
            var packetIdWithPtu = "0#01"; //PLU PTU
            var handle = dataBase.PrepareReadFromDB(dataExchange.toDbTableName(packetIdWithPtu), packetsDefinition[packetIdWithPtu], null);
            var readData = dataBase.ReadFromDB(handle);
            dataBase.CloseReadHandle(handle);

            pTuCharToVal.Add("A", DbRateValToExportFormat(dataBase.ReadAllFromDB(dataExchange.toDbTableName("A#24"), packetsDefinition["A#24"])[0].Get("A")));
            pTuCharToVal.Add("B", DbRateValToExportFormat(readData.Get("B")));
            pTuCharToVal.Add("C", DbRateValToExportFormat(readData.Get("C")));
            pTuCharToVal.Add("D", DbRateValToExportFormat(readData.Get("D")));
            pTuCharToVal.Add("E", DbRateValToExportFormat(readData.Get("E")));
            pTuCharToVal.Add("F", DbRateValToExportFormat(readData.Get("F")));
            pTuCharToVal.Add("G", DbRateValToExportFormat(readData.Get("G")));
            return pTuCharToVal;
        }

        /// <summary>
        ///     Fixes inconsistencies in CSV data.
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="inData">Data to be fixed.</param>
        /// <param name="format">Export cvs format.</param>
        public static List<string> FieldsFormat(int offset, List<string> inData, ExportToCvsFormat format)
        {
            var outData = new List<string>();
            for (var i = 0; i < inData.Count; i++)
            {

                switch (format)
                {
                    case ExportToCvsFormat.NOVICLOUD:
                        // Column 7 is the retail price in the NOVICLOUD layout, so "12,50" becomes
                        // "12.50" and does not clash with the comma separator.
                        if (i == 7) inData[i] = inData[i].Replace(",", ".");
                        outData.Add("\"" + inData[i].Replace("\"", "\"\"") + "\"");
                        break;
                    case ExportToCvsFormat.NSERWIS:
                        outData.Add(inData[i]);
                        break;
                    case ExportToCvsFormat.BILL:
                        outData.Add(inData[i]);
                        break;
                }
            }

            return outData;
        }
        #endregion

        /// <summary>
        /// Creates the CSV file with database content. The function will fix some inconsistencies so work-sheet programs
        /// can read files correctly.
        /// </summary>
        /// <param name="csvFileName">Filename of CSV file to save.</param>
        /// <param name="dataBase">Pointer to currently opened database.</param>
        /// <param name="packetsDefinition">Definition of packets.</param>
        /// <param name="dataExchange">Source of database names to CSV names map.</param>
        /// <param name="expFormat">Export cvs format.</param>
        /// <returns>An status code.</returns>
        public static bool DoExport(string csvFileName, DBDataExchange dataBase, Dictionary<string, Packet> packetsDefinition, ControlsDataExchange dataExchange, ExportToCvsFormat expFormat)
        {
            var headerDataList = new List<string>();
            var colfile = new List<List<string>>();
            var packetIdToSave = "I#00"; //PLU

            // Both lookup maps are built before the format is checked, so every layout needs the
            // rate row and the unit table to be readable.
            var pTuCharToVal = GetPtuCharToVal(dataBase, packetsDefinition, dataExchange);
            var jmNames = GetJmNames(dataBase, packetsDefinition, dataExchange);


            // The test is case sensitive, so "x.CSV" becomes "x.CSV.csv".
            if (!csvFileName.EndsWith(".csv"))
                csvFileName += ".csv";

            if (expFormat == ExportToCvsFormat.NOVICLOUD)
            {
                headerDataList.Add("Kod towaru");
                headerDataList.Add("Nazwa");
                headerDataList.Add("Typ");
                headerDataList.Add("Stawka VAT");
                headerDataList.Add("JM");
                headerDataList.Add("Asortyment");
                headerDataList.Add("Asortyment nadrzędny");
                headerDataList.Add("Cena detaliczna");
                headerDataList.Add("Cena dodatkowa");
                headerDataList.Add("Cena nocna");
                headerDataList.Add("Cena hurtowa");
                headerDataList.Add("Przy sprzedaży");
                headerDataList.Add("PKWiU / CN");
                headerDataList.Add("Opis1");
                headerDataList.Add("Opis2");
                headerDataList.Add("Opis3");
                headerDataList.Add("Opis4");
                headerDataList.Add("Notatki");
                // These 18 headers must line up one to one with the 18 values added per row in the
                // NOVICLOUD branch below.
                headerDataList = FieldsFormat(1, headerDataList, expFormat);
            }

            if (expFormat == ExportToCvsFormat.NSERWIS)
            {
                // Seven headers over the seven values per row: Department, under Asortyment as in
                // NOVICLOUD, is written between JM and Cena.
                headerDataList.Add("Kod towaru");
                headerDataList.Add("Nazwa");
                headerDataList.Add("Typ");
                headerDataList.Add("Stawka VAT");
                headerDataList.Add("JM");
                headerDataList.Add("Asortyment");
                headerDataList.Add("Cena");
                headerDataList = FieldsFormat(1, headerDataList, expFormat);
            }


            // The column list includes Index, which only the BILL branch reads.
            var handle = dataBase.PrepareReadFromDB(dataExchange.toDbTableName(packetIdToSave), packetsDefinition[packetIdToSave], new[] { "Index", "EAN", "Name", "Price", "PTU", "Unit", "Department", "IsDeposit" });
            DataCollection rowData;
            var skipped = "";


            // loop that takes data from row, format it and adds to CSV row
            while ((rowData = dataBase.ReadFromDB(handle)) != null)
            {
                var lineData = new List<string>();
                // Any failure on a row, such as a missing key in pTuCharToVal or jmNames,
                // drops only that row from the file; the rows dropped are named after the export.
                try
                {

                    if (expFormat == ExportToCvsFormat.BILL)
                    {

                    lineData.Add(rowData.Get("Index").Value.ToString());
                        lineData.Add(rowData.Get("EAN").Value.ToString());
                        lineData.Add(rowData.Get("Name").Value.ToString());
                        lineData.Add(rowData.Get("PTU").Value.ToString());
                    // Unit codes map 1 to szt, 2 to kg and 10 to l; any other code is written as
                    // szt.
                    if (rowData.Get("Unit").Value.ToString().Equals("1"))
                    {
                        lineData.Add("szt");
                    }
                    else if (rowData.Get("Unit").Value.ToString().Equals("2"))
                        lineData.Add("kg");
                    else if (rowData.Get("Unit").Value.ToString().Equals("10"))
                        lineData.Add("l");
                    else lineData.Add("szt");
                        lineData.Add(rowData.Get("Price").Value.ToString());
                    lineData.Add("0");
                    lineData.Add("0");
                    lineData.Add("0");
                        colfile.Add(FieldsFormat(1, lineData, expFormat));
                    }
                    else if (expFormat == ExportToCvsFormat.NSERWIS)
                    {
                        lineData.Add(rowData.Get("EAN").Value.ToString());
                        lineData.Add(rowData.Get("Name").Value.ToString());
                        lineData.Add(ToExpType(rowData.Get("IsDeposit").Value.ToString()));
                        lineData.Add(rowData.Get("PTU").Value.ToString());
                        lineData.Add(jmNames[rowData.Get("Unit").Value.ToString()]);
                        lineData.Add(rowData.Get("Department").Value.ToString());
                        lineData.Add(rowData.Get("Price").Value.ToString());
                        colfile.Add(FieldsFormat(1, lineData, expFormat));
                    }
                    else if (expFormat == ExportToCvsFormat.NOVICLOUD)
                    {
                        lineData.Add(rowData.Get("EAN").Value.ToString());
                        lineData.Add(rowData.Get("Name").Value.ToString());
                        lineData.Add(ToExpType(rowData.Get("IsDeposit").Value.ToString()));
                    // A rate of "z" in either case is written with the value of rate G.
                    if (rowData.Get("PTU").Value.ToString().ToLower().Equals("z"))
                        lineData.Add(pTuCharToVal["G"]);
                    else
                        lineData.Add(pTuCharToVal[rowData.Get("PTU").Value.ToString()]);
                        // The unit index must be in the I#01 map, or the row is dropped by the
                        // catch below.
                        lineData.Add(jmNames[rowData.Get("Unit").Value.ToString()]);
                        lineData.Add(rowData.Get("Department").Value.ToString());
                        lineData.Add("");
                        lineData.Add(rowData.Get("Price").Value.ToString());
                        lineData.Add("0");
                        lineData.Add("0");
                        lineData.Add("0");
                        // Fixed "1" in the "Przy sprzedaży" column; the last six values are empty
                        // fields.
                        lineData.Add("1");
                        lineData.Add("");
                        lineData.Add("");
                        lineData.Add("");
                        lineData.Add("");
                        lineData.Add("");
                        lineData.Add("");
                        colfile.Add(FieldsFormat(1, lineData, expFormat));
                    }
                }
                catch (Exception)
                {
                    skipped += "\n" + rowData.Get("Name").Value;
                }
            }
            // The handle is closed after the loop, so an exception outside the inner try would
            // leave it open.
            dataBase.CloseReadHandle(handle);
            SaveToCsv(expFormat, csvFileName, headerDataList, colfile);
            if (skipped != "")
                System.Windows.MessageBox.Show("Pominięto towary, których jednostki lub stawki VAT nie ma w bazie:" + skipped);

            return skipped == "";
        }
    }

}
