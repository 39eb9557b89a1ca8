/*
 * Drives the article-assignment screen through the TestScreens helpers. It seeds the group and
 * article packets, opens the screen on A#42, feeds assignment records through SetValues, saves
 * them and reads them back through a freshly opened screen. It then checks that a REMOVE_ALL
 * followed by a save keeps only the screen's rows, and that drags ended by Escape move nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            // Set before the screen is created, since it is static and shared by every screen in
            // the process.
            GlobalSettings.selectedDeviceName = "Nano 2";
            Put("H#00", Record("Index", 1, "Name", "Drinks"), Record("Index", 2, "Name", "Food"));
            Put("I#04", Record("EAN", "590001", "Name", "Water"));
            var list = new ArticlesList();
            ControlsDataExchange exchange = Open(list, "A#42");
            // Each catalogue entry reads EAN, a dot, then Name: EAN 590001 and Name Water give
            // 590001.Water.
            Assert.Equal(new[] { "590001.Water" }, Find<ListBox>(list, "articlesListBox").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(2, ((System.Collections.IList)Find<DataGridView>(list, "dataGridView1").DataSource).Count);

            // true starts a fresh set of rows and false appends, so these two calls leave two
            // assignments on the screen.
            list.SetValues(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            list.SetValues(Record("Task", 0, "UnitIndex", 8, "Index", 1, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            // After both exchanges, A#42 holds exactly the two records set above.
            Assert.Equal(2, Rows("A#42").Count);

            var reopened = new ArticlesList();
            Open(reopened, "A#42");
            var back = new List<DataCollection>();
            // GetValues is called with true for the first record and with false for each next one
            // until it returns null, collecting the records in screen order.
            for (DataCollection r = reopened.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true); r != null; r = reopened.GetValues(DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, false)) back.Add(r);
            Assert.Equal(new[] { "1 7 2 590001 Water", "0 8 1 590001 Water" },
                back.Select(r => string.Join(" ", new[] { "Task", "UnitIndex", "Index", "Code", "Name" }.Select(n => r.Get(n).Value))));
            // The Task value survives the save and reload as an int, not as text.
            Assert.IsType<int>(back[0].Get("Task").Value);

            // A#42 overwrites: Send removes all its positions, and the screen's rows replace them.
            list.SetValues(Record("Task", 1, "UnitIndex", 7, "Index", 2, "Code", "590001", "Name", "Water"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            exchange.DoDataExchange(null, new DataExchangeIO(DataStorageTypeDef.ALL_PARENT_POSITIONS), new DataExchangeIO(DataStorageTypeDef.DATABASE, null, "A#42"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.REMOVE_ALL);
            Exchange(exchange, DataStorageTypeDef.PARENT, DataStorageTypeDef.DATABASE);
            // Single throws unless exactly one row is left. That row has UnitIndex 7, the one set
            // again above, so the UnitIndex 8 row is gone.
            Assert.Equal(7, Rows("A#42").Single().Get("UnitIndex").Value);
            Assert.Equal(2, Rows("H#00").Count);

            // A drag that ends without a drop moves nothing: the catalogue and the group's list keep their items.
            ListBox catalogue = Find<ListBox>(list, "articlesListBox"), assigned = Find<ListBox>(list, "listBox2");
            catalogue.SetSelected(0, true);
            DragAndCancel(list, catalogue);
            DataGridView grid = Find<DataGridView>(list, "dataGridView1");
            grid.ClearSelection();
            // Row 1 is the second group, Food with Index 2. Clicking it fills listBox2 with that
            // group's assigned article.
            grid.Rows[1].Selected = true;
            Handler(list, "dataGridView1_MouseClick", grid, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            assigned.SelectedIndex = 0;
            DragAndCancel(list, assigned);
            Assert.Equal(new[] { "590001.Water", "590001.Water" }, catalogue.Items.Cast<object>().Concat(assigned.Items.Cast<object>()).Select(o => o.ToString()));
        }

        static void Handler(ArticlesList list, string name, Control sender, EventArgs e)
        {
            // The handlers are private instance methods. A wrong name makes GetMethod return null
            // and the call fail, and any exception thrown in the handler arrives wrapped in
            // TargetInvocationException.
            typeof(ArticlesList).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { sender, e });
        }

        // A press of the mouse starts the drag; Escape, posted for the drag's own message loop
        // (Mono's XplatUI), ends it without a drop.
        static void DragAndCancel(ArticlesList list, ListBox box)
        {
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage",
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // BeginInvoke only queues the post. It runs once the mouse-down handler below has
            // entered the drag and that loop pumps messages, so the key arrives during the drag
            // rather than before it.
            box.BeginInvoke((MethodInvoker)(() => post.Invoke(null, new object[] { box.Handle, Enum.ToObject(msg, 0x100), (IntPtr)0x1B, IntPtr.Zero })));
            Handler(list, box.Name + "_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }
    }
}
