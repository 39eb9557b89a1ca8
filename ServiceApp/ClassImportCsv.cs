/*
 * Imports one section of a delimited text file into a database table, one line per row. ImportToDb
 * starts reading at a byte position (csvOffset) and stops once it has counted csvLen bytes, using
 * LineBytes for each line. Each line is split into columns, mapped to column names through
 * rowFiledToDbNameMap, and patched with fixed values from columnIsNullIfIsEqual and
 * defaultsValues. The first row opens a database write handle that every later row reuses.
 * Progress goes to the BackgroundWorker, and problems are shown in message boxes, which ask the
 * user what to do only in CSV mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using CustomMessageBox;
using ServiceApp.DatabaseAccess;
using PacketService;
using ServiceApp.Properties;
using TypesLib;

namespace ServiceApp
{
    public static class ClassImportCsv
    {
        public static bool ImportToDb(string tableName, List<string> rowFiledToDbNameMap, DefaultValueDef[] defaultsValues,
                                      string csvFile, long csvOffset, long csvLen, DBDataExchange dataBase,
                                      Packet packetDefinition, Dictionary<string, string> columnIsNullIfIsEqual,
                                      bool dropTable, bool pluAndDeposit, char separator, int skip, bool isCSV, BackgroundWorker worker)
        {
            // The reader is closed whichever way the method ends.
            using var fileStreamIn = new StreamReader(csvFile, Encoding.UTF8);
            string[] colfile;
            var newRow = new DataCollection();
            // Stays null until the first row is written; FirstAddOrUpdateInDB returns the handle,
            // and AddOrUpdateInDB uses it for every later row.
            DBDataExchange.DataHandle handle = null;
            var firstItem = true;
            // Bytes read: each line's UTF-8 bytes plus 2 for CRLF, as the callers count csvLen.
            long dataRed = 0;
            string line;
            // ReSharper disable once NotAccessedVariable
            var lineNum = skip;
            var skipWarning = false;


            // With pluAndDeposit set, the table is dropped only if it is not TABLE_PLU and the
            // fixed-value map has a DiscountIndex key; otherwise existing rows stay and are added
            // to or updated.
            if (dropTable)
            {
                if (!pluAndDeposit)
                {
                    dataBase.DropWholeTableInDB(tableName);
                }
                else
                {
                    if (tableName != "TABLE_PLU" && columnIsNullIfIsEqual.ContainsKey("DiscountIndex"))
                    {
                        dataBase.DropWholeTableInDB(tableName);
                    }
                }
            }
            // The stream is moved before anything is read, so reading begins exactly at the
            // section's byte offset.
            fileStreamIn.BaseStream.Position = csvOffset;
            while ((line = fileStreamIn.ReadLine()) != null)
            {
                dataRed += LineBytes(line);
                lineNum++;
                // csvLen must be above zero because it is the divisor; for example, 500 bytes read
                // of a 2000-byte section reports 25.
                worker.ReportProgress((int)((dataRed * 100) / csvLen));

                if (isCSV)
                {
                    if (separator.ToString() != string.Empty)
                    {
                        colfile = line.Split(separator);
                    }
                    else
                    {
                        colfile = line.Split(';');
                    }
                }
                else colfile = line.Split(';');

                newRow.Clear();

                // Column 1 of a unit row is lowered by one, so "3" becomes "2". This happens
                // outside the try block, so a value that is not an integer, or a line with fewer
                // than two columns, throws out of the method.
                if (tableName == "Table_I#01")
                {
                    var value = int.Parse(colfile[1]) - 1;
                    colfile[1] = value.ToString();
                }

                if (!isCSV)
                {
                    // In fixed-format mode every line must have exactly as many columns as the
                    // map; otherwise the import ends with an exception instead of returning false.
                    if (colfile.Length != rowFiledToDbNameMap.Count)
                    {
                        MessageBox.Show("Niepoprawny plik importu");
                        throw new Exception("Wrong row import definition, or wrong file");
                    }
                    for (int i = 0; i < colfile.Length; i++)
                    {
                        // Columns whose map name is empty are dropped. A mapped column found in
                        // columnIsNullIfIsEqual always gets the map's value instead of the file's.
                        if (rowFiledToDbNameMap[i].Length > 0 && colfile[i].Length > 0)
                        {
                            if (!columnIsNullIfIsEqual.ContainsKey(rowFiledToDbNameMap[i]))
                            {
                                newRow.Add(rowFiledToDbNameMap[i], colfile[i]);
                            }
                            else
                            {
                                newRow.Add(rowFiledToDbNameMap[i], columnIsNullIfIsEqual[rowFiledToDbNameMap[i]]);
                            }
                        }
                        else if (rowFiledToDbNameMap[i].Length > 0 && colfile[i].Length == 0)//rate full stop
                        {
                            if (columnIsNullIfIsEqual.ContainsKey(rowFiledToDbNameMap[i]))//some columns can be null ..
                            {
                                newRow.Add(rowFiledToDbNameMap[i], columnIsNullIfIsEqual[rowFiledToDbNameMap[i]]);
                            }
                            else
                            {
                                newRow.Add(rowFiledToDbNameMap[i], null);
                            }
                        }
                    }
                }
                else
                {
                    // Columns past the end of the map are ignored in CSV mode; only a line with
                    // too few columns is a problem.
                    if (colfile.Length < rowFiledToDbNameMap.Count)
                    {

                        //skip prompting if specyfied AND finished setup. 
                        if (!skipWarning)
                        {
                            string messageLin = ServiceApp.Properties.wizard.linesNoMatch1 + lineNum + " " + ServiceApp.Properties.wizard.linesNoMatch2;
                            
                            var msglst = ListNamesWithValues(colfile);

                            messageLin += "\n\n" + ServiceApp.Properties.wizard.linesNoMatch5 + msglst;
                            messageLin += "\n\n" + ServiceApp.Properties.wizard.linesNoMatch3;
                            var ask = new MsgBox(messageLin, ServiceApp.Properties.Resources.Warning);
                            ask.SetButtons(new[] { ServiceApp.Properties.wizard.skip, ServiceApp.Properties.wizard.cancel });
                            ask.SetCheckbox(ServiceApp.Properties.wizard.linesNoMatch4);
                            ask.ShowDialog();
                            var res = ask.DialogBoxResult;
                            // Ticking the box stops the prompt for the rest of this call, and each
                            // later short line is skipped silently.
                            if (ask.CheckboxChecked)
                            {
                                skipWarning = true;
                            }

                            // Button1 (skip) drops this line and goes on to the next one; Button2
                            // (cancel) ends the import and returns false, leaving rows already
                            // written in the table.
                            if (res == DialogBoxResult.Button1)
                            {
                                continue;
                            }
                            else if (res == DialogBoxResult.Button2) return false;





                        }
                        else continue;
                    }


                    for (int i = 0; i < rowFiledToDbNameMap.Count; i++)
                    {
                        if (rowFiledToDbNameMap[i].Length > 0 && colfile[i].Length > 0)
                        {
                            // A field with a quote loses its enclosing quotes, and its doubled
                            // quotes are undone; a plain quoted "abc" gives abc.
                            if (colfile[i].Length >= 2 && colfile[i].IndexOf('"') >= 0)
                            {
                                if (colfile[i][0] == '"' && colfile[i][colfile[i].Length - 1] == '"') colfile[i] = colfile[i].Substring(1, colfile[i].Length - 2);
                                colfile[i] = colfile[i].Replace("\"\"", "\"");
                            }
                            // Map names containing "skipCSV" mark file columns that are read past
                            // but never stored.
                            if (rowFiledToDbNameMap[i].Contains("skipCSV"))
                            {
                                continue;
                            }
                            if (!columnIsNullIfIsEqual.ContainsKey(rowFiledToDbNameMap[i]))
                            {
                                newRow.Add(rowFiledToDbNameMap[i], colfile[i]);
                            }
                            else
                            {
                                newRow.Add(rowFiledToDbNameMap[i], columnIsNullIfIsEqual[rowFiledToDbNameMap[i]]);
                            }
                        }
                    }

                    // Every entry of the fixed-value map is added to each row in map order,
                    // stopping at the first key that contains "skipCSV". TAK or YES become "True",
                    // NIE or NO become "False", an empty value becomes null, and anything else is
                    // written as it is.
                    foreach (var entry in columnIsNullIfIsEqual)
                    {
                        if (entry.Key.Contains("skipCSV"))
                        {
                            break;
                        }
                        if (entry.Value.Length > 0)
                        {
                            if (entry.Value == "TAK" || entry.Value == "YES")
                                newRow.Add(entry.Key, "True");
                            else if (entry.Value == "NIE" || entry.Value == "NO")
                                newRow.Add(entry.Key, "False");
                            else newRow.Add(entry.Key, entry.Value);
                        }
                        else
                        {
                            newRow.Add(entry.Key, null);
                        }
                    }
                } //make csv to fit

                // Defaults are added last, after the file and fixed values, for every row.
                if (defaultsValues != null)
                {
                    for (int i = 0; i < defaultsValues.Length; i++)
                    {
                        newRow.Add(defaultsValues[i].ColumnName, defaultsValues[i].DefaultValue);
                    }
                }
                try
                {
                    if (firstItem)
                    {
                        handle = dataBase.FirstAddOrUpdateInDB(tableName, packetDefinition,
                                                               newRow, packetDefinition.SingleRowTable, DBDataExchange.InsertChekMode.NO_CHECK);
                        // The flag is cleared only after the first write succeeds; a failure
                        // returns from the method anyway.
                        firstItem = false;
                    }
                    else
                    {
                        dataBase.AddOrUpdateInDB(handle, newRow);
                    }
                }
                catch (Exception ex)
                {
                    // HelpLink is expected in the form "position;type" and is split at the first
                    // semicolon, so "Price;decimal" gives the position Price and the type decimal.
                    if (ex.HelpLink != null)
                    {
                        int sepLoc = ex.HelpLink.IndexOf(";");
                        string exPlace = ex.HelpLink.Substring(0, sepLoc);
                        string exCode = ex.HelpLink.Substring(sepLoc + 1, ex.HelpLink.Length - (sepLoc + 1));

                        string msg = ServiceApp.Properties.Resources.CSVImportExceptionLine1 + "\n\n" +
                                        ex.Message + "\n\n" +
                                        ServiceApp.Properties.Resources.CSVImportExceptionPosition + "\t" + exPlace + "\n" +
                                        ServiceApp.Properties.Resources.CSVImportExceptionReqType + "\t" + exCode + "\n" +
                                        ServiceApp.Properties.Resources.CSVImportExceptionInLine + "\t" + lineNum + "\n\n" +
                                        ServiceApp.Properties.Resources.CSVImportExceptionLineContent + "\n" +
                                        ListNamesWithValues(colfile);
                        MessageBox.Show(msg, ex.Message);

                    }
                    if (ex.Source == "System.Data.SQLite")
                    {
                        string exc = "Wystąpił problem z zaimportowaniem danych\n Prawdopodobnie plik nie zawiera tylko danych importu towarów";
                        MessageBox.Show(exc);
                    }
                    skipWarning = false;
                    // Any failed write ends the whole import with false; rows written before it
                    // are not undone here.
                    return false;
                }
                // Stops once the byte count reaches the section length, even if the file
                // continues. For example, with csvLen 50 and lines of 23 and 25 characters, the
                // count reaches 25 + 27 = 52 after the second line, and reading stops there.
                if (dataRed >= csvLen) break;
            }
            skipWarning = false;
            return true;
        }

        /// <summary>
        /// The bytes a line takes in the file: its UTF-8 bytes plus 2 for CRLF. The positions and
        /// lengths that the callers hand to ImportToDb are counted with it too, so they agree.
        /// </summary>
        public static long LineBytes(string line)
        {
            return Encoding.UTF8.GetByteCount(line) + 2;
        }

        /// <summary>
        /// Joins the fields with a semicolon after each one, so {"a","b"} gives "a;b;" and an empty
        /// array gives "". It is used to show a line's contents in warnings and error messages.
        /// </summary>
        public static string ListNamesWithValues(string[] line)
        {
            string message = "";
            for (int i = 0; i < line.Length; i++)
            {
                message += line[i] + ";";
            }
            return message;
        }
    }
}
