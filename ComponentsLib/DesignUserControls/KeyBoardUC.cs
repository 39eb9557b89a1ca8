using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// The keyboard of the selected device, drawn from its layout file (data/keyboards), with each
    /// key's assignment edited in a box on the key. Exchanged as J#00 records, one per key:
    /// KeyNumber and Assignment.
    /// </summary>
    public class KeyBoardUC : SuperUserCtrl
    {
        /// <summary>
        /// One key as printed: its place and size on the page and what it shows.
        /// </summary>
        public class PrintButton
        {
            public int KeyNumber { get; set; }
            public string Assignment { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        class Key
        {
            public int Number;
            public int Row;
            public int Column;
            public TextBox Assignment;
        }

        const int KEY_WIDTH = 100;
        const int KEY_HEIGHT = 60;

        public List<PrintButton> listOfPrintButtons = new List<PrintButton>();
        List<Key> keys = new List<Key>();
        int readIndex;

        public KeyBoardUC()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Builds the keys anew, with no assignments, from the selected device's layout file.
        /// </summary>
        public void regenerate(bool doRegenerate)
        {
            if (!doRegenerate) return;

            Controls.Clear();
            keys.Clear();
            XmlDocument layout = new XmlDocument();
            layout.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GlobalSettings.DATA_FOLDER, "keyboards", GlobalSettings.selectedDeviceKeyboardFilename));
            int row = 0;
            foreach (XmlNode rowNode in layout.DocumentElement.SelectNodes("row"))
            {
                int column = 0;
                foreach (XmlNode keyNode in rowNode.SelectNodes("key"))
                {
                    Key key = new Key();
                    key.Number = int.Parse(keyNode.Attributes["number"].Value);
                    key.Row = row;
                    key.Column = column;

                    GroupBox box = new GroupBox();
                    box.Text = key.Number.ToString();
                    box.SetBounds(column * KEY_WIDTH, row * KEY_HEIGHT, KEY_WIDTH - 4, KEY_HEIGHT - 4);
                    key.Assignment = new TextBox();
                    key.Assignment.Dock = DockStyle.Bottom;
                    box.Controls.Add(key.Assignment);
                    Controls.Add(box);

                    keys.Add(key);
                    column++;
                }
                row++;
            }
        }

        /// <summary>
        /// Fills listOfPrintButtons with every key, placed as on the screen, and its assignment.
        /// </summary>
        public void calculateButtons()
        {
            listOfPrintButtons = new List<PrintButton>();
            foreach (Key key in keys)
            {
                PrintButton button = new PrintButton();
                button.KeyNumber = key.Number;
                button.Assignment = key.Assignment.Text;
                button.X = key.Column * KEY_WIDTH;
                button.Y = key.Row * KEY_HEIGHT;
                button.Width = KEY_WIDTH;
                button.Height = KEY_HEIGHT;
                listOfPrintButtons.Add(button);
            }
        }

        public override DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            if (firstRead) readIndex = 0;
            if (readIndex >= keys.Count) return null;
            DataCollection dc = new DataCollection();
            dc.Add("KeyNumber", keys[readIndex].Number);
            dc.Add("Assignment", keys[readIndex].Assignment.Text);
            readIndex++;
            return dc;
        }

        /// <summary>
        /// Puts a record's assignment on its key; the first record of a write clears the others.
        /// </summary>
        public override bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            if (values == null || !values.ContainsKey("KeyNumber")) return false;
            if (firstWrite)
                foreach (Key key in keys) key.Assignment.Text = "";
            int number = Convert.ToInt32(values.Get("KeyNumber").Value);
            Key target = keys.Find(k => k.Number == number);
            if (target == null) return false;
            object assignment = values.ContainsKey("Assignment") ? values.Get("Assignment").Value : null;
            target.Assignment.Text = assignment == null ? "" : assignment.ToString();
            return true;
        }
    }
}
