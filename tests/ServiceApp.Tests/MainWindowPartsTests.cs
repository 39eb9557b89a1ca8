/*
 * Checks parts of the main window's flow against the database that the TestScreens base provides:
 * saving an edit screen with a refused field, importing with a missing settings file, upgrading an
 * older database schema, and listing scanned devices. The save and import tests run exchange steps
 * directly and then read the tables back to confirm that nothing was written.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib.DesignUserControls;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class MainWindowPartsTests : TestScreens
    {
        public MainWindowPartsTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
        }

        [Fact]
        public void SaveWithARefusedFieldIsShownAndLeavesTheDatabaseAsItWas()
        {
            // One stored record gives the screen something to load and gives the final check a
            // value to compare against.
            Put("A#30", Record("Action", "1", "Value", "5", "Describe", "Loyal"));
            Control screen;
            ControlsDataExchange exchange = CreateEditForm("UC_DiscountDescribe", "A#30", true, out screen);
            // This field is emptied so that the save's validation refuses it.
            Find<UC_MaskedTextBox>(screen, "uC_MaskedTextBox3").Value = "";
            // save_Click's steps with DeleteDbOnRead on; GC is what its catch shows as FieldsValidatingFail.
            Exchange(exchange, DataStorageTypeDef.ALL_PARENT_POSITIONS, DataStorageTypeDef.DATABASE, TransmisionDataOperationType.REMOVE_ALL);
            // The remove-all step runs before the failing write, yet Describe still holds its old
            // value afterwards, so the failed save leaves the earlier row in place.
            Assert.Equal(ClassGlobalException.ExceptionType.GC, Assert.Throws<ClassGlobalException>(() => Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE)).ExType);
            Assert.Equal("Loyal", Rows("A#30").Single().Get("Describe").Value);
        }

        [Fact]
        public void ImportWithAMissingSettingsFileIsShownBeforeAnyPacketIsWritten()
        {
            string dir = Path.Combine(Path.GetTempPath(), "import" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "DUH00.txt"), "Index\tName\n1\tDrinks\n");
            // The paths as bachAccepted names them for IN, on the exchange RunBatchTasks builds.
            var paths = new Dictionary<string, string> { { "H#00", dir + "\\DUH00*.txt" }, { "A#33", Path.Combine(dir, "taxi.ini") } };
            var exchange = new ControlsDataExchange(null, db, "", packets, true, null, null, null, null, null);
            // The INI path names a file that is never created. The exchange must throw before H#00
            // is written, even though the H#00 file exists.
            Assert.Equal(ClassGlobalException.ExceptionType.GC, Assert.Throws<ClassGlobalException>(() => exchange.DoDataExchange(this, new DataExchangeIO(DataStorageTypeDef.DEVICE, paths),
                new DataExchangeIO(DataStorageTypeDef.DATABASE), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE)).ExType);
            Assert.Empty(Rows("H#00"));
        }

        [Fact]
        public void DbUpdaterGivesAnOlderDatabaseTheColumnsOfTheCurrentPacketsAndKeepsItsRows()
        {
            // An earlier version's article table had only the index and the name.
            string path = Path.Combine(Path.GetTempPath(), "older_" + Guid.NewGuid().ToString("N") + ".db");
            DBDataExchange db = new DBDataExchange(path);
            // The old table has two columns and one row. After dbUpdater runs, the column list
            // must start with the packet's field names in order, and the row must keep its values.
            Execute(db, "CREATE TABLE Table_PLU (\"Index\" INTEGER, Name TEXT)");
            Execute(db, "INSERT INTO Table_PLU VALUES (7, 'Bread')");

            // Only the constructor is needed for the upgrade; the resulting object is not kept.
            new dbUpdater(new DBNamePathTouple { DbPath = path }, db);

            Packet articles = new PacketsXMLReader().getPacketsDictionary()["I#00"];
            List<string> columns = new List<string>();
            using (DbCommand cmd = db.DbConnection.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(Table_PLU)";
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read()) columns.Add(r["name"].ToString());
            }
            // GetRange throws if the table has fewer columns than the packet has fields, so a
            // missing column fails here.
            Assert.Equal(articles.Fields.ConvertAll(f => f.Name), columns.GetRange(0, articles.Fields.Count));

            var rows = db.ReadAllFromDB("Table_PLU", articles);
            Assert.Single(rows);
            Assert.Equal(7, rows[0].Get("Index").Value);
            Assert.Equal("Bread", rows[0].Get("Name").Value);
            // The connection is closed before the file is deleted, so the file is no longer held
            // open.
            db.DbConnection.Close();
            File.Delete(path);
        }

        [Fact]
        public void DeviceScannerListsTheModelsByTheTitlesOfTheMainWindow()
        {
            using (DeviceScannerForm scanner = new DeviceScannerForm(new Dictionary<string, Packet>(), DeviceType.CashRegister))
            {
                // A device with an empty version must be listed by its bare name, with no trailing
                // space.
                scanner.AvailableSetDeviceList(new List<object> { new Device { Name = "Nano", Version = "2.0" }, new Device { Name = "One", Version = "" } });
                ComboBox models = scanner.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new[] { "Nano 2.0", "One" }, models.Items.Cast<object>().Select(models.GetItemText));
            }
        }

        /// <summary>
        /// Runs a statement without a result on the given database's connection; it is used to
        /// build the old schema by hand.
        /// </summary>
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
