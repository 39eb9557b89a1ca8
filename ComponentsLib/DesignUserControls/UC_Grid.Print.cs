using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ComponentsLib.DesignUserControls
{
    public partial class UC_Grid
    {
        /// <summary>
        /// The rows as prepareDataForPrint took them: the cells' texts in visibleColumns' order.
        /// </summary>
        public List<string[]> listOfPLU;
        public List<string> visibleColumns;

        /// <summary>
        /// Takes the visible columns' captions, in the order shown, and every row's cells in them,
        /// for PrintFromDB.
        /// </summary>
        public void prepareDataForPrint()
        {
            List<DataGridViewColumn> columns = dataGridView1.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            visibleColumns = columns.Select(c => c.HeaderText).ToList();
            listOfPLU = new List<string[]>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
                listOfPLU.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].Value)).ToArray());
        }
    }
}
