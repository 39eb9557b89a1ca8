/*
 * A seven-day checklist with an "all" box, exchanged with the data layer as one integer whose bit
 * i stands for list item i. SetValues decodes an incoming integer into the day checks, and
 * GetValues encodes the checks back into an integer on a first read. Every day change passes
 * through the ItemCheck handler, which keeps the selected and unselected counters and the "all"
 * box in step and then notifies listeners through multicast. The shared m_DisableChangeEvent flag
 * is set around changes made from code, so those changes update the counters without sending
 * notifications or re-entering the "all" box handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls.UniversalUC;
using TypesLib;

namespace EditForms.Universal_UC
{
    public partial class UC_Days_Checkbox : SuperUserCtrl
    {
        #region private propertis

        /// <summary>
        /// Bit mask to select/deselect
        /// </summary>
        private long m_BitMask;

        /// <summary>
        /// Initial value
        /// </summary>
        private bool m_InitialState;

        /// <summary>
        /// Extended
        /// </summary>
        private bool m_Extended;

        /// <summary>
        /// Last value produced by setDecimalValueFromCheckBoxes; GetValues sends it, and SetValues
        /// recomputes it after a load.
        /// </summary>
        private int decimlValueOfCheckbox = 0;

        /// <summary>
        /// Number of checked days, counting the change in progress, kept by the ItemCheck handler;
        /// setAllCheckboxes compares it and unselected against total.
        /// </summary>
        private int selected = 0;

        private int unselected = 0;

        /// <summary>
        /// Number of items in the list, set once by prepareCheckBoxes after the seven names are
        /// added.
        /// </summary>
        private int total = 0;

        /// <summary>
        /// While true, multicast sends nothing and the "all" box handler leaves the days alone; it
        /// is set around each loop that changes checks from code and cleared afterwards, since a
        /// value left true would silence every later user edit.
        /// </summary>
        public bool m_DisableChangeEvent = false;

        /// <summary>
        /// Set by a DefaultForApplyFilter write; while valueWasChanged stays false, GetValues then
        /// returns null, so an untouched control contributes nothing. Both flags are cleared at the
        /// start of each SetValues.
        /// </summary>
        private bool multipleEditMode = false;
        private bool valueWasChanged = false;

        #endregion
        #region public propertis

        /// <summary>
        /// Bit mask to select/deselect
        /// </summary>
        [Description("Bit mask to select/deselect")]
        [Category("LorrerioProperties")]
        public long BitSetMask
        {
            get { return m_BitMask; }
            set { m_BitMask = value; }
        }

        /// <summary>
        /// Initial value
        /// </summary>
        [Category("LorrerioProperties"), Description("Initial value")]
        public bool InitialState
        {
            get { return m_InitialState; }
            set { m_InitialState = value; }
        }

        /// <summary>
        /// Extended
        /// </summary>
        [Category("LorrerioProperties"), Description("Extended")]
        public bool Extended
        {
            get { return m_Extended; }
            set { m_Extended = value; }
        }
        #endregion
        /// <summary>
        /// Returns null when there is nothing to send: in multiple-edit mode before any change, on
        /// BufferWrite, and on any read that is not the first. A first read re-encodes the current
        /// checks, so the value sent matches the boxes at that moment.
        /// </summary>
        public override TypesLib.DataCollection GetValues(TypesLib.DataExchangeType exchangeType, bool firstRead)
        {
            if (multipleEditMode && !valueWasChanged)
            {
                return null;
            }
            if (exchangeType == DataExchangeType.BufferWrite) 
            {
                return null;
            }
           


            if (multipleEditMode && !valueWasChanged)
            {
                return null;
            }

            if (firstRead)
            {
                setDecimalValueFromCheckBoxes();

                DataCollection dc = new DataCollection();
                dc.Add(ConnectionWithField, decimlValueOfCheckbox);
                return dc;
            }

            return null;
        }
        /// <summary>
        /// The reset and filter-default writes are handled before the null check on values, so they
        /// succeed even with a null collection. A first write reads bit i of the stored integer
        /// into item i: 5 (binary 101) checks items 0 and 2 and unchecks the rest.
        /// </summary>
        public override bool SetValues(TypesLib.DataCollection values, TypesLib.DataExchangeType dataExchangeType, bool firstWrite)
        {
            multipleEditMode = false;
            valueWasChanged = false;

            //forApplyFilterForSearch - wartości domyślne są takie jak powinny być podczas pierwszego uruchomienia w BitSetMask i Extended
            // czyli odznaczone pole Wszystkie i wszystkie pozostałe
            if (dataExchangeType == DataExchangeType.DefaultForApplyFilter)
            {
                m_DisableChangeEvent = true;
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);

                }
                m_DisableChangeEvent = false;
                // valueWasChanged is still false here because multicast returned early during the
                // loop, so GetValues reports nothing until the user changes a day.
                multipleEditMode = true;
                return true;
            }

            //to not in MultipleEditMode
            if (dataExchangeType == DataExchangeType.ResetToDefault)
            {
                m_DisableChangeEvent = true;
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Every day takes the same state from InitialState; the ItemCheck handler
                    // still runs for each changed day and keeps the counters and the "all" box
                    // current.
                    CheckState cs = InitialState ? CheckState.Checked : CheckState.Unchecked;
                    checkedListBox1.SetItemCheckState(i, cs);

                }
                m_DisableChangeEvent = false;

                return true;       
            }

            if (values == null)
            {
                return false;
            }

            if (dataExchangeType == DataExchangeType.BufferWrite)
            {
                return false;
            }

            if (firstWrite && values.ContainsKey(ConnectionWithField))
            {
                m_DisableChangeEvent = true;
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {

                    // Only bits 0 to 6 are tested, one per list item.
                    if (((int)values.Get(ConnectionWithField).Value & (1 << i)) != 0)
                    {
                        checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                    }
                    else
                    {
                        checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                // checkedListBox1_ItemCheck counts each day that changes; the "all" box is refreshed
                // while change events are still disabled, so the load raises no multicast.
                setDecimalValueFromCheckBoxes();
                setAllCheckboxes();
                m_DisableChangeEvent = false;
                return true;
            }

            return false;
            
        }

        public UC_Days_Checkbox()
        {
            

            // The list control must exist before prepareCheckBoxes fills it.
            InitializeComponent();
            prepareCheckBoxes();
        }
        private void prepareCheckBoxes()
        {
         
            
            string[] dayNames = { "Poniedziałek", "Wtorek", "Środa", "Czwartek", "Piątek", "Sobota", "Niedziela" };
            checkedListBox1.Items.AddRange(dayNames);

            checkBoxAll.Text="Wszystkie";

            total = checkedListBox1.Items.Count;
            checkedListBox1.CheckOnClick = true;

        }
        /// <summary>
        /// Every change of a day's check, by mouse, keyboard or code, comes here before the day
        /// takes its new state, so the counters count that day from e.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // CheckedIndices does not yet include the change being made, so the new state is added
            // and the old one removed: with 3 days checked and an unchecked day being checked, 3 +
            // 1 - 0 = 4.
            selected = checkedListBox1.CheckedIndices.Count + (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
            unselected = total - selected;
            setAllCheckboxes();
            // Returns at once while m_DisableChangeEvent is set, so loads and resets report no
            // change.
            multicast();
        }
        private void setDecimalValueFromCheckBoxes()
        {
            decimlValueOfCheckbox = 0;
            string binaryString = "";
            // In Extended mode, a checked "all" box is stored as the single flag "10000000", which
            // gives 128, instead of the seven day bits; an indeterminate one stores the days.
            if (m_Extended && checkBoxAll.CheckState == CheckState.Checked)
            {
                binaryString = "10000000";
            }
            else
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemCheckState(i) == CheckState.Checked)
                    {
                        // PadLeft with one extra length prepends a single character, so each later
                        // item lands to the left of the earlier ones and item i becomes bit i.
                        // With only items 0 and 2 checked, the string grows 1, 01, 101 and ends as
                        // 0000101, giving 5.
                        binaryString = binaryString.PadLeft(binaryString.Length + 1, '1');
                    }
                    else
                    {
                        binaryString = binaryString.PadLeft(binaryString.Length + 1, '0');
                    }
                }
            }
            decimlValueOfCheckbox = Convert.ToInt32(binaryString, 2);
            
        }
        /// <summary>
        /// Checking or unchecking the "all" box applies that state to every day; an indeterminate
        /// box, set when some days are checked, changes none. It does nothing while
        /// m_DisableChangeEvent is set, which it sets itself while it changes the days.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (m_DisableChangeEvent)
            {
                return;
            }
            // Notifies before the flag is raised, so toggling the "all" box reports one change;
            // the day changes below then pass through ItemCheck without further notifications.
            multicast();

            CheckBox cb = (CheckBox)sender;
            m_DisableChangeEvent = true;
            if (cb.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                }
            }
            else if (cb.CheckState == CheckState.Unchecked)
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            m_DisableChangeEvent = false;
        }
        private void multicast()
        {
            if (m_DisableChangeEvent)
            {
                return;
            }

            // Marks the control as changed for GetValues in multiple-edit mode, then passes an
            // object-change event to multicastCallback.
            valueWasChanged = true;
            multicastCallback(this, new DataExchangeIO(DataStorageTypeDef.ControlsForDataExchange, DataExchangeEvents.ObjectChangeEvent, ""), new DataExchangeIO(DataStorageTypeDef.Collection, null, ""), default(DataExchangeType), TransmisionDataOperationType.Multicast);
        }

        private void setAllCheckboxes()
        {
           
            // Checked when every day is checked and unchecked when none are; with more than one
            // but not all checked, the box shows Indeterminate.
            if (selected >= total)
            {
                checkBoxAll.CheckState = CheckState.Checked;
            }
            else if (unselected >= total)
            {
                checkBoxAll.CheckState = CheckState.Unchecked;
            }
            else if (selected > 1)
            {
                checkBoxAll.CheckState = CheckState.Indeterminate;
            }
        }

        private void movePictureBox_Click(object sender, EventArgs e)
        {

        }
    }
}
