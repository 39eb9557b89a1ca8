using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CashRegisterCommTools;
using ComponentsLib.DesignUserControls;
using PacketService;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class ArticlesListTests : TestScreens
    {
        public ArticlesListTests() : base(new PacketsXMLReader().getPacketsDictionary())
        {
        }

        [Fact]
        public void ShowsGroupsAndArticlesAndItsAssignmentsAreSavedAndReopened()
        {
            GlobalSettings.selectedDeviceName = "Nano 2";
            Put("H#00", Record("Index", 1, "Name", "Drinks"), Record("Index", 2, "Name", "Food"));
            Put("I#04", Record("EAN", "590001", "Name", "Water"));
            var list = new ArticlesList();
            ControlsDataExchange exchange = Open(list, "A#42");
            Assert.Equal(new[] { "590001.Water" }, Find<ListBox>(list, "articlesListBox").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(2, ((System.Collections.IList)Find<DataGridView>(list, "dataGridView1").DataSource).Count);

            list.SetValues(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            list.SetValues(Record("Task", 0, "UnitIndex", 8, "Index", 1, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            Assert.Equal(2, Rows("A#42").Count);

            var reopened = new ArticlesList();
            Open(reopened, "A#42");
            var back = new List<DataCollection>();
            for (DataCollection r = reopened.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true); r != null; r = reopened.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false)) back.Add(r);
            Assert.Equal(new[] { "1 7 2 590001 Water", "0 8 1 590001 Water" },
                back.Select(r => string.Join(" ", new[] { "Task", "UnitIndex", "Index", "Code", "Name" }.Select(n => r.Get(n).Value))));
            Assert.IsType<int>(back[0].Get("Task").Value);

            // A#42 overwrites: Send removes all its positions, and the screen's rows replace them.
            list.SetValues(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.ALL_PARENT_POSITIONS), new DataExchangeIO(DataStorageTypeDef.DATABASE, null, "A#42"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.REMOVE_ALL);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            Assert.Equal(7, Rows("A#42").Single().Get("UnitIndex").Value);
            Assert.Equal(2, Rows("H#00").Count);
        }
    }
}
