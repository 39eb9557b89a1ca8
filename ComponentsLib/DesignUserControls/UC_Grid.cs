/*
 * A read-only grid built from an array of column definitions that exchanges one record per row.
 * Setting GridTableColumnDefinition rebuilds the columns and links each definition to its column,
 * and GetValues and SetValues then find cells through that column's index. Reads walk the rows
 * with a cursor that the first read resets. Writes append rows, and the first write clears the
 * table.
 */
using System.Linq;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// A table of a packet's records, one column per TableColumnDefinition.
    /// </summary>
    public partial class UC_Grid : SuperUserCtrl
    {
        /// <summary>
        /// One column: its packet field, caption, width and how it shows.
        /// </summary>
        public class TableColumnDefinition
        {
            private string columnTextName;
            /// <summary>
            /// Set by the GridTableColumnDefinition setter. Until then, changing the caption only
            /// updates the field.
            /// </summary>
            internal DataGridViewColumn Column;

            public string ColumnTextName
            {
                get { return columnTextName; }
                set { columnTextName = value; if (Column != null) Column.HeaderText = value; }
            }

            public string ColumnDBName { get; set; }
            public int ColumnSize { get; set; }
            public bool Visible { get; set; }
            public bool AlwaysVisible { get; set; }
            public bool AsFilter { get; set; }
            public bool VisibleAsFilter { get; set; }
            public bool InFilterAsSimpleStringFilter { get; set; }
            public bool InSortCastAsNumeric { get; set; }
            public bool MarkAsPrimaryKey { get; set; }
            public bool ColumnNotExistInDB { get; set; }
            public string TranslateValueToName_ColumnWithName { get; set; }
            public string TranslateValueToName_ColumnWithValue { get; set; }
            public string TranslateValueToName_PacketTableName { get; set; }
        }

        public DataGridView dataGridView1;
        /// <summary>
        /// Starts empty, so reads and writes loop over no columns before any are set.
        /// </summary>
        private TableColumnDefinition[] gridTableColumnDefinition = new TableColumnDefinition[0];
        /// <summary>
        /// The index of the next row GetValues returns. A first read resets it to 0.
        /// </summary>
        private int readRow;

        public UC_Grid()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(dataGridView1);
        }

        /// <summary>
        /// A packet id or a table name.
        /// </summary>
        public string GridDsTableName { get; set; }
        public string StandardQueryWhereConditionAddon { get; set; }
        public bool DisableProgramInDeviceIsActive { get; set; }
        public bool DisableRemoveFromDeviceIsActive { get; set; }

        public TableColumnDefinition[] GridTableColumnDefinition
        {
            get { return gridTableColumnDefinition; }
            set
            {
                gridTableColumnDefinition = value;
                dataGridView1.Columns.Clear();
                foreach (TableColumnDefinition def in value)
                {
                    def.Column = new DataGridViewTextBoxColumn();
                    // The column is named after its field and sized by ColumnSize.
                    def.Column.Name = def.ColumnDBName;
                    def.Column.HeaderText = def.ColumnTextName;
                    def.Column.Width = def.ColumnSize;
                    // Either flag shows the column, so Visible false with AlwaysVisible true still
                    // shows it.
                    def.Column.Visible = def.Visible || def.AlwaysVisible;
                    dataGridView1.Columns.Add(def.Column);
                }
            }
        }

        /// <summary>
        /// One record per row: {ColumnDBName: cell} for the columns that the database holds.
        /// </summary>
        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            if (firstRead) readRow = 0;
            if (readRow >= dataGridView1.Rows.Count) return null;
            DataGridViewRow row = dataGridView1.Rows[readRow++];
            DataCollection dc = new DataCollection();
            foreach (TableColumnDefinition def in gridTableColumnDefinition)
                if (!def.ColumnNotExistInDB) dc.Add(def.ColumnDBName, row.Cells[def.Column.Index].Value);
            return dc;
        }

        /// <summary>
        /// Adds a row per record; the first record of a write clears the table. A record with
        /// none of its columns is left alone.
        /// </summary>
        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            // This check comes before the clear, so a first write with a record that has none of
            // the columns leaves the old rows in place.
            if (values == null || !gridTableColumnDefinition.Any(d => values.ContainsKey(d.ColumnDBName))) return false;
            if (firstWrite) dataGridView1.Rows.Clear();
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(dataGridView1);
            foreach (TableColumnDefinition def in gridTableColumnDefinition)
                if (values.ContainsKey(def.ColumnDBName)) row.Cells[def.Column.Index].Value = values.Get(def.ColumnDBName).Value;
            // Rows are appended in the order of the writes, so a read afterwards returns them in
            // that same order.
            dataGridView1.Rows.Add(row);
            return true;
        }
    }
}
