using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ServiceApp
{
    /// <summary>
    /// One group of the device menu: a header with a check box for the whole group, an image and
    /// a name, and the group's items. Clicking an item raises ItemClicked with the item as sender
    /// and its field in the item's Tag. An item added by AddCheckBox has a check box, kept in the
    /// field's Tag; the group box, shown once the group has such an item, is ticked while any
    /// item is, and ticks or clears them all.
    /// </summary>
    public partial class UserControlExpander : UserControl
    {
        public delegate void CheckBoxStateChange(UserControlExpander control, IndexPacIDListBoxField item, bool check);

        public event EventHandler ItemClicked;
        public event CheckBoxStateChange onCheckBoxStateChange;

        private readonly List<IndexPacIDListBoxField> itemsData = new List<IndexPacIDListBoxField>();
        private bool settingChecks;

        public UserControlExpander() : this(false)
        {
        }

        /// <summary>An inactive group starts folded.</summary>
        public UserControlExpander(bool inactive)
        {
            InitializeComponent();
            expander.IsExpanded = !inactive;
            checkBoxAllGroup.Checked += checkBoxAllGroup_Changed;
            checkBoxAllGroup.Unchecked += checkBoxAllGroup_Changed;
        }

        public CheckBox CheckBoxAllGroup
        {
            get { return checkBoxAllGroup; }
        }

        public ImageSource Image
        {
            get { return headerImage.Source; }
            set { headerImage.Source = value; }
        }

        public string Text
        {
            get { return headerText.Text; }
            set { headerText.Text = value; }
        }

        public List<IndexPacIDListBoxField> ItemsData
        {
            get { return itemsData; }
        }

        public bool AnyImpExpByFsIsChecked
        {
            get { return itemsData.Exists(field => field.CanBeImpExpByFs && field.Tag != null && ((CheckBox)field.Tag).IsChecked == true); }
        }

        public void AddReport(string displayName, IndexPacIDListBoxField field)
        {
            AddItem(new TextBlock { Text = displayName, FontStyle = FontStyles.Italic }, field);
        }

        public void AddLabel(string displayName, IndexPacIDListBoxField field)
        {
            AddItem(new TextBlock { Text = displayName }, field);
        }

        public void AddCheckBox(string displayName, IndexPacIDListBoxField field)
        {
            CheckBox checkBox = new CheckBox { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(0, 0, 4, 0) };
            checkBox.Checked += (sender, e) => itemCheckBox_Changed(field, true);
            checkBox.Unchecked += (sender, e) => itemCheckBox_Changed(field, false);
            field.Tag = checkBox;
            checkBoxAllGroup.Visibility = Visibility.Visible;

            StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };
            content.Children.Add(checkBox);
            content.Children.Add(new TextBlock { Text = displayName, VerticalAlignment = VerticalAlignment.Center });
            AddItem(content, field);
        }

        private void AddItem(object content, IndexPacIDListBoxField field)
        {
            Label item = new Label { Content = content, Tag = field, Padding = new Thickness(20, 2, 2, 2), Cursor = Cursors.Hand };
            // A click on the item's check box is handled by the box and does not open the item.
            item.MouseLeftButtonUp += (sender, e) => { if (ItemClicked != null) ItemClicked(item, EventArgs.Empty); };
            field.ItemControl = item;
            itemsData.Add(field);
            itemsPanel.Children.Add(item);
        }

        private void itemCheckBox_Changed(IndexPacIDListBoxField field, bool check)
        {
            if (onCheckBoxStateChange != null)
                onCheckBoxStateChange(this, field, check);
            if (settingChecks)
                return;
            settingChecks = true;
            checkBoxAllGroup.IsChecked = itemsData.Exists(item => item.Tag != null && ((CheckBox)item.Tag).IsChecked == true);
            settingChecks = false;
        }

        private void checkBoxAllGroup_Changed(object sender, RoutedEventArgs e)
        {
            if (settingChecks)
                return;
            settingChecks = true;
            foreach (IndexPacIDListBoxField field in itemsData)
                if (field.Tag != null)
                    ((CheckBox)field.Tag).IsChecked = checkBoxAllGroup.IsChecked;
            settingChecks = false;
        }
    }
}
