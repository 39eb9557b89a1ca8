using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PacketService;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Export of packets to files and their import back into the database.
    /// FTP_MODEL: one text file per packet, the field names on the first line and one record per
    /// line after it, separated by tabs. INI_TAXI_MODEL: one settings file for all of them, a
    /// [section] per packet (InpExp_dataSectionName, else the packet id) with name=value lines,
    /// the records separated by an empty line.
    /// </summary>
    public partial class ControlsDataExchange
    {
        bool DatabaseToFiles(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            Dictionary<string, string> paths = (Dictionary<string, string>)destination.Data;
            Dictionary<string, StringBuilder> iniFiles = new Dictionary<string, StringBuilder>();
            foreach (string id in (string[])source.Data)
            {
                string path;
                if (!paths.TryGetValue(id, out path)) continue;
                Packet packet = packets[id];
                List<DataCollection> rows = db.ReadAllFromDB(toDbTableName(id), packet);

                StringBuilder text = new StringBuilder();
                if (packet.InpExp_Model == "FTP_MODEL")
                {
                    text.AppendLine(string.Join("\t", packet.Fields.ConvertAll(f => f.Name)));
                    foreach (DataCollection row in rows)
                        text.AppendLine(string.Join("\t", packet.Fields.ConvertAll(f => FieldText(row, f.Name))));
                    File.WriteAllText(path, text.ToString());
                }
                else if (packet.InpExp_Model == "INI_TAXI_MODEL")
                {
                    if (!iniFiles.TryGetValue(path, out text)) iniFiles.Add(path, text = new StringBuilder());
                    text.AppendLine("[" + SectionName(packet) + "]");
                    foreach (DataCollection row in rows)
                    {
                        foreach (PacketField field in packet.Fields) text.AppendLine(field.Name + "=" + FieldText(row, field.Name));
                        text.AppendLine();
                    }
                }
            }
            foreach (KeyValuePair<string, StringBuilder> file in iniFiles) File.WriteAllText(file.Key, file.Value.ToString());
            return true;
        }

        /// <summary>
        /// Every file is read before any packet is written, so a settings file that is not there
        /// (GC, shown as for a report's file) leaves the database as it was.
        /// </summary>
        bool FilesToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            Dictionary<Packet, List<DataCollection>> read = new Dictionary<Packet, List<DataCollection>>();
            foreach (KeyValuePair<string, string> task in (Dictionary<string, string>)source.Data)
            {
                Packet packet = packets[task.Key];
                List<DataCollection> rows = read[packet] = new List<DataCollection>();
                if (packet.InpExp_Model == "FTP_MODEL")
                {
                    string[] files = Directory.GetFiles(Path.GetDirectoryName(task.Value), Path.GetFileName(task.Value));
                    Array.Sort(files);
                    foreach (string file in files) rows.AddRange(ReadTextTable(file, packet));
                }
                else if (packet.InpExp_Model == "INI_TAXI_MODEL")
                {
                    if (!File.Exists(task.Value)) throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, task.Value);
                    string section = null;
                    DataCollection row = null;
                    foreach (string line in File.ReadAllLines(task.Value))
                    {
                        if (line.StartsWith("[")) section = line.Trim('[', ']');
                        else if (section != SectionName(packet)) continue;
                        else if (line.Length == 0) row = null;
                        else
                        {
                            if (row == null) rows.Add(row = new DataCollection());
                            int cut = line.IndexOf('=');
                            AddFieldText(row, packet, line.Substring(0, cut), line.Substring(cut + 1));
                        }
                    }
                }
            }
            foreach (KeyValuePair<Packet, List<DataCollection>> rows in read) WriteRows(rows.Key, rows.Value);
            return true;
        }

        /// <summary>
        /// The records of a tab-separated file with the field names on its first line; values of
        /// the packet's INT fields become numbers, an empty one no value.
        /// </summary>
        static List<DataCollection> ReadTextTable(string path, Packet packet)
        {
            List<DataCollection> rows = new List<DataCollection>();
            string[] lines = File.ReadAllLines(path);
            string[] names = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0) continue;
                string[] values = lines[i].Split('\t');
                DataCollection row = new DataCollection();
                for (int j = 0; j < names.Length; j++) AddFieldText(row, packet, names[j], values[j]);
                rows.Add(row);
            }
            return rows;
        }

        static void AddFieldText(DataCollection row, Packet packet, string name, string value)
        {
            PacketField field = packet == null ? null : packet.Fields.Find(f => f.Name == name);
            if (field == null || field.Type != "INT") row.Add(name, value);
            else if (value.Length > 0) row.Add(name, int.Parse(value));
        }

        static string FieldText(DataCollection row, string name)
        {
            DataCollection.DataField field = row.Get(name);
            return field == null ? "" : Convert.ToString(field.Value);
        }

        static string SectionName(Packet packet)
        {
            return string.IsNullOrEmpty(packet.InpExp_dataSectionName) ? packet.PacketID : packet.InpExp_dataSectionName;
        }
    }
}
