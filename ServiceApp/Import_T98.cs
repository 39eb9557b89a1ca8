using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.ComponentModel;
using ServiceApp.DatabaseAccess;
using PacketService;
using TypesLib;

namespace ServiceApp
{
    /// <summary>
    /// Holds data of specific entry in csv file. This entry represents a table in text file.
    /// For example PLU table. It holds a Tango Name wchich is delimited sektion i file. 
    /// Next holds lesizes of data to be read from file and import definitions EG. what file columns put in whick 
    /// </summary>
    public struct TableNameEntry
    {
        /// <summary>
        /// PacketId is used as a key into AvailablePackets in MakeImport.
        /// </summary>
        public string PacketId; //identifier that is linked to specific table/ packet definition in db [tableName]
        public string DisplayTableName; //the name thet should be display otherwise
        /// <summary>
        /// Position i is file column i; an empty name skips that column. The length must equal the
        /// column count of the legacy file.
        /// </summary>
        public List<string> DbColumnNames; //mapping 
        public Dictionary<string, string> columnIsNullIfIsEqual;

        public TableNameEntry(
            string PacketId, string DisplayTableName,
               List<string> collDef, Dictionary<string, string> columnIsNullIfIsEqual
              )
        {
            this.DbColumnNames = collDef;
            this.PacketId = PacketId;
            this.DisplayTableName = DisplayTableName;
            this.columnIsNullIfIsEqual = columnIsNullIfIsEqual;
        }
    }

    /// <summary>
    /// Holds info about one table. Also it is returned by functions to user to see how many tables are in file, what data is there, how long is that data, and so on...
    /// </summary>
    public class TableEntry
    {
        public string TagInFile; // Tag in file (eg. [PLU.DB] )
        public long DataStartPosiotion; // begin of data in the file
        public long DataEndPosiotion; // end of data in file
        public TableNameEntry TableDefEntry; // Hold information about how to import selected table

        public override string ToString()
        {
            return TableDefEntry.DisplayTableName;
        }

    }



    public static class ClassTango98Import
    {

        /// <summary>
        /// This field is passed on only with isCSV false, where ImportToDb always splits on ';'.
        /// </summary>
        private static char separator = '0';

        /// <summary>
        /// The lookup is exact and case sensitive, which is how "[PLU.DB]" (Towary) and "[Plu.DB]"
        /// (Opakowania) stay apart. They differ in where IsDeposit and KeyCode sit.
        /// </summary>
        private static Dictionary<string, TableNameEntry> m_TranslateTangoTableNameToTableName =
            new Dictionary<string, TableNameEntry>() //map tango db names to nserwis db names
            {
                {"[PLU.DB]", 
                    new TableNameEntry("I#04","Towary",
                        new List<string>(){
                            "Name","EAN","Price",
                            "PTU","Precision","OpenPrice","",
                            "IsDeposit","",
                            "","Department","HALO",
                            "Tandem","", "",
                            
                            "Unit","Quantity","Index", 
                            "", "","KeyCode",
                            "DiscountIndex" 

                        },
                        new Dictionary<string,string>(){ //define constans - such as value in file to be null, or index = 0 for new entries
                            {"DescriptionIndex","-1"},
                            {"Index","0"},
                            {"DiscountIndex","-1"}
                        }

                    )

                },

                {"[Plu.DB]", 
                    new TableNameEntry("I#04","Opakowania",
                        new List<string>(){
                            "Name","EAN","Price",
                            "PTU","Precision","OpenPrice","",
                            "","IsDeposit",
                            "","Department","HALO",
                            "Tandem","", "",
                            
                            "Unit","Quantity","Index", 
                            "KeyCode", "","",
                            "DiscountIndex" 

                        },
                        new Dictionary<string,string>(){ //define constans - such as value in file to be null, or index = 0 for new entries
                            {"DescriptionIndex","-1"},
                            {"Index","0"}
                        }

                    )

                },
                {
                "[Cashier.DB]",

                    new TableNameEntry("D#00", "Użytkownicy",
                        new List<string>(){
                            "Code","Name","Password",
                            "", "RightsGranted", "RightsTakenAway",
                            "Role", "",
                        },
                        new Dictionary<string, string>(){
                            {"Role", "0"}
                        }
                        )
                },
                  {
                    "[Dept.DB]", 
                    new TableNameEntry("H", "Działy",
                        new List<string>(){
                            "DeptID","Name","Price",
                            "PTU","", "",
                            "","","Halo",
                            ""
                        },
                        new Dictionary<string,string>(){ //define constans - such as value in file to be null, or index = 0 for new entries
                            {"Price", "0"}
                        }

                    )
                },
                  {
                    "[Units.DB]", 
                    new TableNameEntry("I#01", "Jednostki",
                        new List<string>(){
                            "Lp","Index", "Name"
                        },
                        new Dictionary<string,string>() //define constans - such as value in file to be null, or index = 0 for new entries
                    )
                },
                  {
                    "[Payments.DB]", 
                    new TableNameEntry("q#01", "Formy płatności",
                        new List<string>(){
                            "Index","", "Kind",
                            "", "Name","ExchangeRate" 
                        },
                        new Dictionary<string,string>(){ //define constans - such as value in file to be null, or index = 0 for new entries
                            {"ExchangeRate", "0"}
                        }
                    ) 

                },
                {
                    "[lnkdplu.db]", 
                    new TableNameEntry("h#00", "Kody dowiązane",
                        new List<string>(){
                            "LinkedEAN","EAN","",
                            "DefaultPrice","QuantityMultiplier"
                        },
                        new Dictionary<string,string>() //define constans - such as value in file to be null, or index = 0 for new entries

                    )

                },
                {
                "[PayoutDesc.DB]", new TableNameEntry("H#02", "Opisy wypłat",
                   new List<string>(){
                   "DescriptionIndex", "DescriptionTitle", "Description" },
                        new Dictionary<string,string>()
                    )
                },
                 {
                "[PLUDesc.DB]", new TableNameEntry("H#01", "Opisy towarów",
                   new List<string>(){
                   "DescriptionIndex", "DescriptionTitle", "Description" },
                   new Dictionary<string, string>()
                    )
                }
            };

       /// <summary>
       /// Reads CSV file to determint what to import details are below.
       /// </summary>
       /// <param name="csvFileName">Path to Tango csv</param>
       /// <returns>List of table names avaible to import, and some de details ..</returns>
        public static TableEntry[] GetAvaibleTablesToImport(string csvFileName)
        {
            // Positions are counted as UTF-8 bytes plus 2 for CRLF, so they are byte offsets for
            // files with CRLF line endings.
            string line, readLine;
            TableEntry newEntry = null;
            long prev, readPosition = 0;
            try
            {
                using StreamReader csvFile = new StreamReader(csvFileName, System.Text.Encoding.UTF8);
                List<TableEntry> allTables = new List<TableEntry>();
                List<TableEntry> ret = new List<TableEntry>();
                line = csvFile.ReadLine();
                readPosition += ClassImportCsv.LineBytes(line);
                // Returns null, not an empty array, when the first line lacks the export tag, and
                // also on any exception.
                if (!line.Contains("[TANGOEXPORT]"))
                {
                    csvFile.Close();
                    return null;
                }
                while (!csvFile.EndOfStream)
                {
                    prev = readPosition;
                    line = csvFile.ReadLine();
                    readPosition += ClassImportCsv.LineBytes(line);
                    // The last line of the file is never looked at as a tag.
                    if (csvFile.EndOfStream)
                    {
                        break;
                    }
                    if (line.Length > 0)
                    {
                        // Any bracketed line ends the open table, even a tag not in the map.
                        if (newEntry != null && line[0] == '[' && line[line.Length - 1] == ']')
                        {
                            newEntry.DataEndPosiotion = prev;
                            allTables.Add(newEntry);
                            newEntry = null;

                        }

                        if (line[0] == '[' && m_TranslateTangoTableNameToTableName.ContainsKey(line))
                        {
                            // The line after a known tag is skipped; data starts at the line after
                            // that.
                            readLine = csvFile.ReadLine();
                            readPosition += ClassImportCsv.LineBytes(readLine);
                            newEntry = new TableEntry();
                            newEntry.TagInFile = line;
                            newEntry.DataStartPosiotion = readPosition;
                            newEntry.TableDefEntry = m_TranslateTangoTableNameToTableName[line];
                            if (csvFile.EndOfStream)
                            {
                                break;
                            }
                        }
                    }
                }
                // A table still open at end of file ends at the last read position, which is the
                // end of the file.
                if (newEntry != null)
                {
                    newEntry.DataEndPosiotion = readPosition;
                    if (newEntry.DataStartPosiotion != newEntry.DataEndPosiotion)
                    {
                        allTables.Add(newEntry);
                    }
                }
                csvFile.Close();


                // Tables with no data lines are left out.
                foreach (TableEntry tableRecord in allTables)
                {
                    if (tableRecord.DataEndPosiotion != tableRecord.DataStartPosiotion)
                    {
                        ret.Add(tableRecord);
                    }
                }
                return ret.ToArray();
            }
            catch (Exception ex)
            {
                Console.Write(ex);
                return null;
            }
        }



        /// <summary>
        /// Imports data from tango csv for selected databases (toImport)
        /// </summary>
        /// <param name="csvFileName">Path to csv file</param>
        /// <param name="toImport">Tables to import</param>
        /// <param name="dataBase">Pointer to Database class</param>
        public static bool MakeImport(string csvFileName, TableEntry[] toImport, DBDataExchange dataBase, Dictionary<string, Packet> AvailablePackets, bool dropTable, bool pluAndDeposit, BackgroundWorker worker)
        {
            // The result of each ImportToDb call is ignored and all tables are attempted; a
            // missing PacketId in AvailablePackets throws. The method always returns true when it
            // does not throw.
            for (int i = 0; i < toImport.Length; i++)
            {
                var packet = AvailablePackets[toImport[i].TableDefEntry.PacketId];

                ClassImportCsv.ImportToDb(packet.DbTablename, toImport[i].TableDefEntry.DbColumnNames,
                    null, csvFileName, toImport[i].DataStartPosiotion, toImport[i].DataEndPosiotion - toImport[i].DataStartPosiotion,
                                               dataBase, packet, toImport[i].TableDefEntry.columnIsNullIfIsEqual,
                                               dropTable, pluAndDeposit, separator, 0, false, worker);
            }
            return true;
        }
    }
}
