using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using PacketService;
using ServiceApp.DatabaseAccess;
using Xunit;

namespace ServiceApp.Tests
{
    public class MainWindowPartsTests
    {
        [Fact]
        public void DbUpdaterGivesAnOlderDatabaseTheColumnsOfTheCurrentPacketsAndKeepsItsRows()
        {
            // An earlier version's article table had only the index and the name.
            string path = Path.Combine(Path.GetTempPath(), "older_" + Guid.NewGuid().ToString("N") + ".db");
            DBDataExchange db = new DBDataExchange(path);
            Execute(db, "CREATE TABLE Table_PLU (\"Index\" INTEGER, Name TEXT)");
            Execute(db, "INSERT INTO Table_PLU VALUES (7, 'Bread')");

            new dbUpdater(new DBNamePathTouple { DbPath = path }, db);

            Packet articles = new PacketsXMLReader().getPacketsDictionary()["I#00"];
            List<string> columns = new List<string>();
            using (DbCommand cmd = db.DbConnection.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(Table_PLU)";
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read()) columns.Add(r["name"].ToString());
            }
            Assert.Equal(articles.Fields.ConvertAll(f => f.Name), columns.GetRange(0, articles.Fields.Count));

            var rows = db.ReadAllFromDB("Table_PLU", articles);
            Assert.Single(rows);
            Assert.Equal(7, rows[0].Get("Index").Value);
            Assert.Equal("Bread", rows[0].Get("Name").Value);
            db.DbConnection.Close();
            File.Delete(path);
        }

        [Fact]
        public void DeviceScannerListsTheModelsByTheTitlesOfTheMainWindow()
        {
            using (DeviceScannerForm scanner = new DeviceScannerForm(new Dictionary<string, Packet>(), DeviceType.CashRegister))
            {
                scanner.AvailableSetDeviceList(new List<object> { new Device { Name = "Nano", Version = "2.0" }, new Device { Name = "One", Version = "" } });
                ComboBox models = scanner.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new[] { "Nano 2.0", "One" }, models.Items.Cast<object>().Select(models.GetItemText));
            }
        }

        static void Execute(DBDataExchange db, string sql)
        {
            using (DbCommand cmd = db.DbConnection.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
