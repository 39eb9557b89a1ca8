using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;

namespace ServiceApp
{
    /// <summary>
    /// One entry of a UserControlComboBox: its title, its image and the object it stands for.
    /// </summary>
    public class UserControlComboBoxItem
    {
        public UserControlComboBoxItem(string imagePath, string title, object data)
        {
            ImagePath = string.IsNullOrEmpty(imagePath) ? null : Path.GetFullPath(imagePath);
            Title = title;
            AsignedData = data;
        }

        public string ImagePath { get; private set; }
        public string Title { get; private set; }
        public object AsignedData { get; internal set; }
    }

    /// <summary>
    /// A combo box of titled entries with images. SelectionChanged is raised, with the chosen
    /// item as sender, when the user picks an entry or code sets SelectedItem to a known title
    /// other than the one chosen last; never for null, "" or an unknown title, for Clear or
    /// AddItem, or while its own handler runs. Clear keeps the title chosen last, so choosing it
    /// again in a rebuilt list (as the database handler does, also when it is called directly)
    /// is no change.
    /// </summary>
    public partial class UserControlComboBox : UserControl
    {
        private readonly List<UserControlComboBoxItem> items = new List<UserControlComboBoxItem>();
        private bool settingInCode;
        private bool raising;
        private string chosenTitle;

        public event EventHandler SelectionChanged;

        public UserControlComboBox()
        {
            InitializeComponent();
        }

        /// <summary>The chosen item, or an empty one (no data) when nothing is chosen.</summary>
        public UserControlComboBoxItem SelectedItemData
        {
            get { return comboBox.SelectedIndex >= 0 ? items[comboBox.SelectedIndex] : new UserControlComboBoxItem(null, "", null); }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
        }

        public List<object> ItemDataList
        {
            get { return items.ConvertAll(item => item.AsignedData); }
        }

        /// <summary>The chosen title; setting it chooses the entry of that title, or none.</summary>
        public string SelectedItem
        {
            get { return comboBox.SelectedIndex >= 0 ? items[comboBox.SelectedIndex].Title : null; }
            set
            {
                int index = items.FindIndex(item => item.Title == value);
                settingInCode = true;
                comboBox.SelectedIndex = index;
                settingInCode = false;
                bool changed = index >= 0 && items[index].Title != chosenTitle;
                chosenTitle = index >= 0 ? items[index].Title : null;
                if (changed)
                    Raise(items[index]);
            }
        }

        public void AddItem(string imagePath, string title, object data)
        {
            settingInCode = true;
            items.Add(new UserControlComboBoxItem(imagePath, title, data));
            comboBox.Items.Add(items[items.Count - 1]);
            settingInCode = false;
        }

        /// <summary>Gives the entry of that title new data.</summary>
        public void SetSelectedItem(string title, object data)
        {
            int index = items.FindIndex(item => item.Title == title);
            if (index >= 0)
                items[index].AsignedData = data;
        }

        public void Clear()
        {
            settingInCode = true;
            comboBox.Items.Clear();
            items.Clear();
            settingInCode = false;
        }

        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (settingInCode || comboBox.SelectedIndex < 0)
                return;
            chosenTitle = items[comboBox.SelectedIndex].Title;
            Raise(items[comboBox.SelectedIndex]);
        }

        private void Raise(UserControlComboBoxItem item)
        {
            if (raising || SelectionChanged == null)
                return;
            raising = true;
            try
            {
                SelectionChanged(item, EventArgs.Empty);
            }
            finally
            {
                raising = false;
            }
        }
    }
}
