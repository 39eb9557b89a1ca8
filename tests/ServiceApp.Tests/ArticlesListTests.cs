using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentsLib.DesignUserControls;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class ArticlesListTests
    {
        static DataCollection Record(params object[] nameValues)
        {
            DataCollection dc = new DataCollection();
            for (int i = 0; i < nameValues.Length; i += 2) dc.Add((string)nameValues[i], nameValues[i + 1]);
            return dc;
        }

        static GlobalDbDataAccess Serve(Dictionary<string, List<DataCollection>> tables)
        {
            return (ref DbDataCallbackHandle h, string packetId, DataCollection filter, string where, bool first, string orderBy, string[] columns) =>
            {
                if (first) h.Handle = 0;
                int i = (int)h.Handle;
                List<DataCollection> rows = tables[packetId];
                if (i >= rows.Count) return null;
                h.Handle = i + 1;
                return rows[i];
            };
        }

        [Fact]
        public void ShowsGroupsAndArticlesAndGivesBackTheAssignmentsItWasGiven()
        {
            GlobalSettings.selectedDeviceName = "Nano 2";
            var tables = new Dictionary<string, List<DataCollection>>
            {
                { "H#00", new List<DataCollection> { Record("Index", 1, "Name", "Drinks"), Record("Index", 2, "Name", "Food") } },
                { "I#04", new List<DataCollection> { Record("Name", "Water", "EAN", "590001") } },
            };
            var list = new ArticlesList();
            list.SetGlobalProviders(Serve(tables), null, null, null);

            var articles = list.Controls.Find("articlesListBox", true).OfType<ListBox>().Single();
            Assert.Equal(new[] { "590001.Water" }, articles.Items.Cast<object>().Select(o => o.ToString()));
            var grid = list.Controls.Find("dataGridView1", true).OfType<DataGridView>().Single();
            Assert.Equal(2, ((System.Collections.IList)grid.DataSource).Count);

            list.SetValues(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            DataCollection back = list.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            foreach (string name in new[] { "Task", "UnitIndex", "Index", "Code", "Name" })
                Assert.Equal(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water").Get(name).Value.ToString(), back.Get(name).Value.ToString());
            Assert.Null(list.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false));
        }
    }
}
