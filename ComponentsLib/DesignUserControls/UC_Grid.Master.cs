using System;
using System.Linq;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// The grid as the screen's master data source: it lists its packet's rows, puts the picked
    /// row into the screen's other controls, and adds, saves and removes rows with its buttons.
    /// </summary>
    public partial class UC_Grid
    {
        private Button buttonAdd;
        private Button buttonSave;
        private Button buttonRemove;
        private bool loading;

        /// <summary>
        /// The packet the grid shows: PacketsForDataExchange, else GridDsTableName (a packet id or
        /// a table name); empty means the screen's packet.
        /// </summary>
        public string MasterPacket
        {
            get { return !string.IsNullOrEmpty(PacketsForDataExchange) ? PacketsForDataExchange : GridDsTableName ?? ""; }
        }

        public override void SetGlobalProviders(GlobalDbDataAccess dbaCallback, CallCallback multicastCallback, StoreValueInConfigDB storeValueInConfigDB, GetValueFromConfigDB getValueFromConfigDB)
        {
            base.SetGlobalProviders(dbaCallback, multicastCallback, storeValueInConfigDB, getValueFromConfigDB);
            if (!IsMasterDataSource) return;
            if (buttonSave == null) AddButtons();
            LoadMasterRows();
        }

        private void AddButtons()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttonAdd = new Button { Name = "buttonAdd", Text = "Add" };
            buttonSave = new Button { Name = "buttonSave", Text = "Save" };
            buttonRemove = new Button { Name = "buttonRemove", Text = "Remove" };
            // Add picks no row first, so the record goes in as a new row.
            buttonAdd.Click += (s, e) => Send(() => { Pick(null); Write(); });
            buttonSave.Click += (s, e) => Send(Write);
            buttonRemove.Click += (s, e) => Send(() =>
            {
                if (dataGridView1.CurrentRow == null) return;
                multicastCallback(this, new DataExchangeIO(DataStorageTypeDef.Collection, (DataCollection)dataGridView1.CurrentRow.Tag, MasterPacket),
                    new DataExchangeIO(DataStorageTypeDef.DATABASE, null, MasterPacket), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.REMOVE_ALL);
            });
            panel.Controls.AddRange(new Control[] { buttonAdd, buttonSave, buttonRemove });
            Controls.Add(panel);
            dataGridView1.BringToFront();
            dataGridView1.SelectionChanged += (s, e) => { if (!loading && dataGridView1.CurrentRow != null) Pick((DataCollection)dataGridView1.CurrentRow.Tag); };
        }

        /// <summary>
        /// Runs a button's exchange and lists the rows again; a record the exchange refuses is shown.
        /// </summary>
        private void Send(Action exchange)
        {
            try
            {
                exchange();
                LoadMasterRows();
            }
            catch (ClassGlobalException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Write()
        {
            multicastCallback(this, new DataExchangeIO(DataStorageTypeDef.PARENT, null, MasterPacket),
                new DataExchangeIO(DataStorageTypeDef.DATABASE, null, MasterPacket), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
        }

        private void Pick(DataCollection row)
        {
            multicastCallback(this, new DataExchangeIO(DataStorageTypeDef.Collection, row, MasterPacket),
                new DataExchangeIO(DataStorageTypeDef.PARENT, null, MasterPacket), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, TransmisionDataOperationType.WRITE);
        }

        /// <summary>
        /// Lists the packet's rows with the grid's condition, sorted by the key column; each grid
        /// row keeps its whole record, which a pick puts into the screen. No row stays picked.
        /// </summary>
        public void LoadMasterRows()
        {
            loading = true;
            dataGridView1.Rows.Clear();
            TableColumnDefinition key = gridTableColumnDefinition.FirstOrDefault(d => d.MarkAsPrimaryKey);
            string orderBy = key == null ? "" : key.InSortCastAsNumeric ? "CAST(\"" + key.ColumnDBName + "\" AS INTEGER)" : key.ColumnDBName;
            DbDataCallbackHandle handle = new DbDataCallbackHandle();
            DataCollection row;
            bool first = true;
            while ((row = dbaCallback(ref handle, MasterPacket, null, StandardQueryWhereConditionAddon ?? "", first, orderBy, null)) != null)
            {
                SetValues(row, DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, first);
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Tag = row;
                first = false;
            }
            dataGridView1.ClearSelection();
            dataGridView1.CurrentCell = null;
            loading = false;
        }
    }
}
