/*
 * A user control for assigning articles to lists. SetGlobalProviders loads every article into
 * articlesListBox and every list into the grid, both through dbaCallback. Clicking a grid row
 * picks a list and shows its active articles in listBox2. Dragging articles into listBox2 adds
 * records with state 1 under the picked list, and dragging them back sets matching records to
 * state 0. GetValues and SetValues stream listWithArticles one record per call, with index as the
 * read cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    public partial class ArticlesList : SuperUserCtrl
    {
        /// <summary>
        /// Each article loaded by getListOfArticles, kept alongside its "ean.name" entry in
        /// articlesListBox.
        /// </summary>
        List<PLU> pluList;
        /// <summary>
        /// The article-to-list records exchanged through GetValues and SetValues and edited by the
        /// drag handlers.
        /// </summary>
        List<ListWithArticles> listWithArticles;
        /// <summary>
        /// The lists shown as grid rows; a row's position matches its index here.
        /// </summary>
        List<ListArticles> listArticles;
        /// <summary>
        /// Grid row picked by the last click; it stays 0 until a row is clicked, so earlier drops
        /// go to the first list.
        /// </summary>
        int listIndex;
        /// <summary>
        /// Read cursor for GetValues, reset when firstRead is true.
        /// </summary>
        int index;
        /// <summary>
        /// One article in one list; state 1 marks it as added and 0 as removed, and only records
        /// with state above 0 show in listBox2.
        /// </summary>
        class ListWithArticles
        {
            public int id { get; set; }
            public string ean { get; set; }
            public string name { get; set; }
            public int idList { get; set; }
            public int state { get; set; }
        }
        class ListArticles
        {
            public int id { get; set; }
            public string name { get; set; }
        }
        public ArticlesList()
        {
            InitializeComponent();
            pluList = new List<PLU>();
            listWithArticles = new List<ListWithArticles>();
            listArticles = new List<ListArticles>(); 
        }
        /// <summary>
        /// Only the data access and multicast callbacks are kept. dbaCallback must be stored before
        /// the two loaders run, because both call it. DataSource is set afterwards because getList
        /// replaces listArticles with a new object.
        /// </summary>
        public override void SetGlobalProviders(GlobalDbDataAccess dbaCallback, CallCallback multicastCallback, StoreValueInConfigDB storeValueInConfigDB, GetValueFromConfigDB getValueFromConfigDB)
        {
            this.dbaCallback = dbaCallback;
            this.multicastCallback = multicastCallback;
            getListOfArticles();
            
            getList();
          
            dataGridView1.DataSource = listArticles;
        }
        /// <summary>
        /// Returns one record per call and then advances index, or null when none remain. For
        /// example, with 3 records a firstRead call returns record 0, the next calls return records
        /// 1 and 2, and the fourth call finds index == 3 and returns null.
        /// </summary>
        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            if (exchangeType == DataExchangeType.DatabaseGetValues) return null;
            if (firstRead) index = 0;
            if (listWithArticles == null || listWithArticles.Count == 0 || listWithArticles.Count == index) return null;
            DataCollection dsc = new DataCollection();

            dsc.Add("Task", listWithArticles[index].state);
            dsc.Add("UnitIndex", listWithArticles[index].id);
            dsc.Add("Index", listWithArticles[index].idList);
            // Code is added only when the record has a non-empty ean.
            if (listWithArticles[index].ean != "") dsc.Add("Code", listWithArticles[index].ean);
            dsc.Add("Name", listWithArticles[index].name);

            index++;

            return dsc;
        }
        /// <summary>
        /// Each call appends one record, and firstWrite starts a fresh list. Articles and lists are
        /// reloaded from the database and the grid is rebound on every call. Null values are
        /// ignored, and the result is always true.
        /// </summary>
        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            if (values != null)
            {
                if (firstWrite) listWithArticles = new List<ListWithArticles>();
                ListWithArticles l = new ListWithArticles();
                l.id = Convert.ToInt32(values.Get("UnitIndex").Value.ToString());
                l.idList = Convert.ToInt32(values.Get("Index").Value.ToString());
                l.ean = values.Get("Code").Value.ToString();
                l.name = values.Get("Name").Value.ToString();
                l.state = Convert.ToInt32(values.Get("Task").Value.ToString());
                listWithArticles.Add(l);
                getListOfArticles();
                getList();
                dataGridView1.DataSource = listArticles;
            }

            return true;
        }
        /// <summary>
        /// Pages through dbaCallback. The handle passed by ref carries position between calls,
        /// firstTime is true only on the first call, and a null result ends the loop.
        /// </summary>
        public void getList()
        {
            DbDataCallbackHandle h = new DbDataCallbackHandle();

            bool firstTime = true;
            listArticles = new List<ListArticles>();
            while (true)
            {
                DataCollection dc = dbaCallback.Invoke(
                   ref h,
                  "H#00",
                  null,
                  "",
                   firstTime,
                   "",
                   null);

                if (dc == null) break;
                firstTime = false;
                ListArticles l =new ListArticles();
                l.id = Convert.ToInt32(dc.Get("Index").Value.ToString());
                l.name = dc.Get("Name").Value.ToString();
                listArticles.Add(l);
            }
        }
        /// <summary>
        /// Both stores are cleared first, so repeated calls do not duplicate entries. When the
        /// selected device name matches the tested value, the box is hidden and left empty.
        /// </summary>
        private void getListOfArticles()
        {
            pluList.Clear();
            articlesListBox.Items.Clear();
            if (GlobalSettings.selectedDeviceName == "Taxi e")
            {
                articlesListBox.Visible = false; return;
            }
            articlesListBox.Visible = true;
            DbDataCallbackHandle h = new DbDataCallbackHandle();

            bool firstTime = true;
            while (true)
            {
                DataCollection dc = dbaCallback.Invoke(
                   ref h,
                  "I#04",
                  null,
                  "",
                   firstTime,
                   "",
                   null);

                if (dc == null) break;
                firstTime = false;

                addToArticlesListBox(dc);

            }
        }
        /// <summary>
        /// The "ean.name" text is what the drop handlers split on '.'; for example, "4001.Milk"
        /// becomes ean "4001" and name "Milk". Only the first two parts are used.
        /// </summary>
        private void addToArticlesListBox(DataCollection dc)
        {
            string name = dc.Get("Name").Value.ToString();
            string ean = dc.Get("EAN").Value.ToString();
            PLU pluRow = new PLU();
            pluRow.Name = name;
            pluRow.Ean = ean;
            pluList.Add(pluRow);
         

            articlesListBox.Items.Add(ean + "." + name);
        }

        private void articlesListBox_MouseDown(object sender, MouseEventArgs e)
        {

            // DoDragDrop returns only when the drag ends. Only a drop removes the items, every one
            // of those selected, from the last so that the indexes hold; a cancelled drag leaves them.
            bool moved = articlesListBox.DoDragDrop(articlesListBox.SelectedItems, DragDropEffects.Move) == DragDropEffects.Move; // Start the plu list box drag-and-drop process.
            // The indices are copied out before removal, because removing items changes the live
            // SelectedIndices collection. Removing from the highest index down keeps the rest
            // valid: with 2 and 5 selected, 5 goes first, whereas removing 2 first would shift 5
            // to 4.
            int[] picked = new int[articlesListBox.SelectedIndices.Count];
            articlesListBox.SelectedIndices.CopyTo(picked, 0);
           
            for (int i = picked.Length - 1; moved && i >= 0; i--)
            {
                articlesListBox.Items.RemoveAt(picked[i]);
               
              
            }
        }

        private void listBox2_DragEnter(object sender, DragEventArgs e)
        {
            // Check if the Data object contains items in the ListBox.SelectedObjectCollection format.
            if (e.Data.GetData(typeof(ListBox.SelectedObjectCollection)) != null)
            {
                // Display the move cursor.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                // Display the no-drop cursor.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Each dropped item is shown in listBox2 and recorded as a new entry with id 0 and state 1
        /// under the list at listIndex.
        /// </summary>
        private void listBox2_DragDrop(object sender, DragEventArgs e)
        {
                // Fetch the list of items to add to the target ListBox
                foreach (object o in (ListBox.SelectedObjectCollection)e.Data.GetData(typeof(ListBox.SelectedObjectCollection)))
                {
                    listBox2.Items.Add(o);
                    string[] Code = o.ToString().Split('.');
                    ListWithArticles l = new ListWithArticles();
                    l.id = 0;
                    if (Code.Length != 0) l.ean = Code[0];
                    l.idList = listArticles[listIndex].id;
                    if (Code.Length != 0) l.name = Code[1]; else l.name = Code[0];
                    l.state = 1;
                    listWithArticles.Add(l);
                   
                }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshing happens on click, since the SelectionChanged handler is empty. listBox2 is
        /// rebuilt from the records whose idList matches the clicked list's id and whose state is
        /// above 0.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0) return;
            listIndex = dataGridView1.SelectedRows[0].Index;
            listBox2.Items.Clear();
            for (int i = 0; i < listWithArticles.Count; i++)
            {
                ListWithArticles l = listWithArticles[i];
                if (l.idList == listArticles[listIndex].id)
                    if (l.state > 0)
                    {
                        listBox2.Items.Add(l.ean+"."+l.name);
                    }
            }
           
        }

        private void listBox2_MouseDown(object sender, MouseEventArgs e)
        {
            // Copy here matches the effect articlesListBox_DragEnter sets.
            // Only a drop removes the item; a cancelled drag leaves it.
            if (listBox2.DoDragDrop(listBox2.SelectedItems, DragDropEffects.Copy) == DragDropEffects.Copy && listBox2.SelectedIndex > -1) // Start the plu list box drag-and-drop process.
            {
                // Only the item at SelectedIndex is removed; listBox2 leaves SelectionMode at its
                // default of one item.
                listBox2.Items.RemoveAt(listBox2.SelectedIndex);
            }
        }

        private void listBox1_DragEnter(object sender, DragEventArgs e)
        {
            
        }

        private void listBox1_DragDrop(object sender, DragEventArgs e)
        {
            
        }

        private void articlesListBox_DragEnter(object sender, DragEventArgs e)
        {
            // Check if the Data object contains items in the ListBox.SelectedObjectCollection format.
            if (e.Data.GetData(typeof(ListBox.SelectedObjectCollection)) != null)
            {
                // Display the copy cursor.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                // Display the no-drop cursor.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Dropped items return to articlesListBox. For each item with at least two parts, every
        /// record whose ean equals the first part, or failing that whose name equals the second,
        /// gets state 0 in all lists, not only the picked one. These records stay in
        /// listWithArticles, so GetValues still returns them with Task 0.
        /// </summary>
        private void articlesListBox_DragDrop(object sender, DragEventArgs e)
        {
                // Fetch the list of items to add to the target ListBox
                foreach (object o in (ListBox.SelectedObjectCollection)e.Data.GetData(typeof(ListBox.SelectedObjectCollection)))
                {
                    articlesListBox.Items.Add(o);
                    string[] code = o.ToString().Split('.');
                    if (code.Length > 1)
                    {
                        for (int i = 0; i < listWithArticles.Count; i++)
                        {
                            ListWithArticles l = listWithArticles[i];
                            if (code[0] == l.ean) {
                                listWithArticles[i].state = 0;
                            }
                            else if (code[1] == l.name) {
                                listWithArticles[i].state = 0;
                            }


                        }
                    }
                }
        }
    }
}
