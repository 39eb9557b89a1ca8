using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using PacketService;
using TypesLib;

namespace ServiceApp.DatabaseAccess
{
    /// <summary>
    /// The program's database: one SQLite file, one table per packet table name. A table is made
    /// from the fields of the first packet that uses it; fields of other packets sharing it are
    /// added as columns when they are first used.
    /// </summary>
    public class DBDataExchange
    {
        /// <summary>
        /// An open read (a reader over the selected rows) or a run of writes into one table.
        /// </summary>
        public class DataHandle
        {
            public string TableName;
            public Packet PacketDefinition;
            public bool SingleRow;
            internal SQLiteCommand Command;
            internal SQLiteDataReader Reader;
            internal List<PacketField> Fields;
        }

        public enum InsertChekMode { NO_CHECK }

        /// <summary>
        /// Columns of the tables already looked at, by table name.
        /// </summary>
        Dictionary<string, List<string>> knownTables = new Dictionary<string, List<string>>();

        public DBDataExchange(string dbFilePath)
        {
            DbConnection = new SQLiteConnection("Data Source=" + dbFilePath);
            DbConnection.Open();
        }

        public DbConnection DbConnection { get; private set; }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        SQLiteCommand Command(string sql)
        {
            return new SQLiteCommand(sql, (SQLiteConnection)DbConnection);
        }

        /// <summary>
        /// Makes the table, or adds the columns of the packet it lacks.
        /// </summary>
        void EnsureTable(string tableName, Packet packetDefinition)
        {
            List<string> columns;
            if (!knownTables.TryGetValue(tableName, out columns))
            {
                columns = new List<string>();
                using (SQLiteCommand cmd = Command("PRAGMA table_info(" + Quote(tableName) + ")"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                    while (r.Read()) columns.Add(r["name"].ToString());
                knownTables[tableName] = columns;
            }
            foreach (PacketField f in packetDefinition.Fields.Where(f => !columns.Contains(f.Name)).ToList())
            {
                string column = Quote(f.Name) + (f.Type == "TEXT" ? " TEXT" : " INTEGER");
                string sql = columns.Count == 0 ? "CREATE TABLE " + Quote(tableName) + " (" + column + ")"
                    : "ALTER TABLE " + Quote(tableName) + " ADD COLUMN " + column;
                using (SQLiteCommand cmd = Command(sql)) cmd.ExecuteNonQuery();
                columns.Add(f.Name);
            }
        }

        /// <summary>
        /// The value as the field's type: a boxed int for INT, a bool for BOOL, a string for TEXT. An empty or
        /// missing value takes the field's default.
        /// </summary>
        public static object ToFieldType(PacketField field, object value)
        {
            if (value == null || value is DBNull || (field.Type != "TEXT" && value.ToString().Trim() == ""))
                value = field.Default ?? (field.Type == "TEXT" ? "" : "0");
            if (field.Type == "BOOL") return value is bool ? value : value.ToString() == "1" || value.ToString().Equals("True", StringComparison.OrdinalIgnoreCase);
            if (field.Type != "INT") return value.ToString();
            if (value is bool) return (bool)value ? 1 : 0;
            if (!(value is string)) return Convert.ToInt32(value);
            int i;
            if (int.TryParse(value.ToString().Trim(), out i)) return i;
            // HelpLink "place;required type", as the CSV import shows it.
            throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, field.Name + ": " + value) { HelpLink = field.Name + ";" + field.Type };
        }

        static SQLiteCommand Where(SQLiteCommand cmd, DataCollection filter, IEnumerable<PacketField> fields, List<string> conditions)
        {
            foreach (PacketField f in fields)
            {
                DataCollection.DataField v = filter == null ? null : filter.Get(f.Name);
                if (v == null) continue;
                conditions.Add(Quote(f.Name) + " = @w" + conditions.Count);
                cmd.Parameters.AddWithValue("@w" + (conditions.Count - 1), ToFieldType(f, v.Value));
            }
            return cmd;
        }

        public DataHandle PrepareReadFromDB(string tableName, Packet packetDefinition, string[] columns)
        {
            return PrepareReadFromDB(tableName, packetDefinition, columns, null, null, null);
        }

        /// <summary>
        /// Opens a read of the rows that match the filter's field values and the given SQL
        /// condition, in the given order. A null column list is all the packet's fields.
        /// </summary>
        public DataHandle PrepareReadFromDB(string tableName, Packet packetDefinition, string[] columns, DataCollection filter, string whereConditionAddon, string orderBy)
        {
            EnsureTable(tableName, packetDefinition);
            DataHandle handle = new DataHandle { TableName = tableName, PacketDefinition = packetDefinition };
            handle.Fields = packetDefinition.Fields.Where(f => columns == null || columns.Contains(f.Name)).ToList();
            // A packet without fields (UC_EthernetServices' template) has no table: it reads no row.
            if (handle.Fields.Count == 0) return handle;
            handle.Command = Command("");
            List<string> conditions = new List<string>();
            Where(handle.Command, filter, packetDefinition.Fields, conditions);
            if (!string.IsNullOrEmpty(whereConditionAddon)) conditions.Add("(" + whereConditionAddon + ")");
            string sql = "SELECT " + string.Join(", ", handle.Fields.Select(f => Quote(f.Name))) + " FROM " + Quote(tableName);
            if (conditions.Count > 0) sql += " WHERE " + string.Join(" AND ", conditions);
            if (!string.IsNullOrEmpty(orderBy))
                sql += " ORDER BY " + (packetDefinition.Fields.Any(f => f.Name == orderBy) ? Quote(orderBy) : orderBy);
            else sql += " ORDER BY rowid";
            handle.Command.CommandText = sql;
            handle.Reader = handle.Command.ExecuteReader();
            return handle;
        }

        /// <summary>
        /// The next row, typed by the packet's fields, or null at the end.
        /// </summary>
        public DataCollection ReadFromDB(DataHandle handle)
        {
            if (handle.Reader == null || !handle.Reader.Read())
            {
                CloseReadHandle(handle);
                return null;
            }
            DataCollection row = new DataCollection();
            for (int i = 0; i < handle.Fields.Count; i++)
                row.Add(handle.Fields[i].Name, ToFieldType(handle.Fields[i], handle.Reader.GetValue(i)));
            return row;
        }

        public void CloseReadHandle(DataHandle handle)
        {
            if (handle == null) return;
            if (handle.Reader != null) handle.Reader.Dispose();
            if (handle.Command != null) handle.Command.Dispose();
            handle.Reader = null;
            handle.Command = null;
        }

        /// <summary>
        /// All rows of the packet's table, typed by its fields.
        /// </summary>
        public List<DataCollection> ReadAllFromDB(string tableName, Packet packetDefinition)
        {
            return Select(tableName, packetDefinition, null);
        }

        public void DropWholeTableInDB(string tableName)
        {
            using (SQLiteCommand cmd = Command("DROP TABLE IF EXISTS " + Quote(tableName))) cmd.ExecuteNonQuery();
            knownTables.Remove(tableName);
        }

        public DataHandle FirstAddOrUpdateInDB(string tableName, Packet packetDefinition, DataCollection row, bool singleRow, InsertChekMode mode)
        {
            EnsureTable(tableName, packetDefinition);
            DataHandle handle = new DataHandle { TableName = tableName, PacketDefinition = packetDefinition, SingleRow = singleRow };
            AddOrUpdateInDB(handle, row);
            return handle;
        }

        /// <summary>
        /// Updates the row with the record's key values, or adds it when there is none; a single
        /// row table keeps its one row. Fields the packet does not define are left out; key fields
        /// missing in the record take their defaults. An INT index of 0 marks a new entry (as the
        /// imports set it): such a record is added, not matched.
        /// </summary>
        public void AddOrUpdateInDB(DataHandle handle, DataCollection row)
        {
            List<PacketField> fields = handle.PacketDefinition.Fields.Where(f => f.Key || row.ContainsKey(f.Name)).ToList();
            List<PacketField> keyFields = handle.PacketDefinition.Fields.Where(f => f.Key).ToList();
            bool newEntry = !handle.SingleRow && keyFields.Count == 1 && keyFields[0].Type == "INT" && Equals(KeysOf(handle.PacketDefinition, row)[0].Value, 0);
            if (!newEntry)
                using (SQLiteCommand update = Command(""))
                {
                    List<string> sets = new List<string>();
                    foreach (PacketField f in fields.Where(f => !f.Key))
                    {
                        sets.Add(Quote(f.Name) + " = @s" + sets.Count);
                        update.Parameters.AddWithValue("@s" + (sets.Count - 1), ToFieldType(f, row.Get(f.Name).Value));
                    }
                    List<string> conditions = new List<string>();
                    if (!handle.SingleRow) Where(update, KeysOf(handle.PacketDefinition, row), handle.PacketDefinition.Fields, conditions);
                    if (sets.Count == 0)
                    {
                        if (Exists(handle.TableName, handle.PacketDefinition, row)) return;
                    }
                    else
                    {
                        update.CommandText = "UPDATE " + Quote(handle.TableName) + " SET " + string.Join(", ", sets)
                            + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
                        if (update.ExecuteNonQuery() > 0) return;
                    }
                }
            using (SQLiteCommand insert = Command("INSERT INTO " + Quote(handle.TableName) + " (" + string.Join(", ", fields.Select(f => Quote(f.Name)))
                + ") VALUES (" + string.Join(", ", fields.Select((f, i) => "@v" + i)) + ")"))
            {
                for (int i = 0; i < fields.Count; i++)
                {
                    DataCollection.DataField v = row.Get(fields[i].Name);
                    insert.Parameters.AddWithValue("@v" + i, ToFieldType(fields[i], v == null ? null : v.Value));
                }
                insert.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of the record, typed; keys it lacks take their defaults. A packet
        /// without key fields is matched on all the fields the record has.
        /// </summary>
        public static DataCollection KeysOf(Packet packetDefinition, DataCollection row)
        {
            DataCollection keys = new DataCollection();
            bool keyless = !packetDefinition.Fields.Any(f => f.Key);
            foreach (PacketField f in packetDefinition.Fields.Where(f => f.Key || (keyless && row.ContainsKey(f.Name))))
            {
                DataCollection.DataField v = row.Get(f.Name);
                keys.Add(f.Name, ToFieldType(f, v == null ? null : v.Value));
            }
            return keys;
        }

        /// <summary>
        /// Whether a row with the record's key values is in the table.
        /// </summary>
        public bool Exists(string tableName, Packet packetDefinition, DataCollection row)
        {
            return Select(tableName, packetDefinition, KeysOf(packetDefinition, row)).Count > 0;
        }

        /// <summary>
        /// The rows whose fields equal the filter's values.
        /// </summary>
        public List<DataCollection> Select(string tableName, Packet packetDefinition, DataCollection filter)
        {
            List<DataCollection> rows = new List<DataCollection>();
            DataHandle handle = PrepareReadFromDB(tableName, packetDefinition, null, filter, null, null);
            DataCollection r;
            while ((r = ReadFromDB(handle)) != null) rows.Add(r);
            return rows;
        }

        /// <summary>
        /// Deletes the row with the record's key values.
        /// </summary>
        public void RemoveFromDB(string tableName, Packet packetDefinition, DataCollection row)
        {
            EnsureTable(tableName, packetDefinition);
            using (SQLiteCommand cmd = Command(""))
            {
                List<string> conditions = new List<string>();
                Where(cmd, KeysOf(packetDefinition, row), packetDefinition.Fields, conditions);
                cmd.CommandText = "DELETE FROM " + Quote(tableName) + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
                cmd.ExecuteNonQuery();
            }
        }
    }
}
