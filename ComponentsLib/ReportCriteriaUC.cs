/*
 * Builds a top-down stack of labelled rows, all hidden at first, and shows each one when its Show
 * property is set. The Show properties also keep flags of their own, and getDataCollection reads
 * those flags, not the rows' Visible, to decide which inputs go into the criteria record and under
 * which keys. A child's Visible reads false while its parent is not shown, so the flags keep the
 * request itself.
 */
using System.Drawing;
using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib
{
    /// <summary>
    /// The criteria of a report: date range, number range, report type and sequence, each row shown
    /// when the menu entry asks for it. Sequence 8 reads the report from a file, named in the file row.
    /// </summary>
    public class ReportCriteriaUC : UserControl
    {
        FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        FlowLayoutPanel dateRow, numRow, typeRow, sequenceRow, fileRow;
        DateTimePicker dateFrom = new DateTimePicker { Name = "dateFrom", Format = DateTimePickerFormat.Short };
        DateTimePicker dateTo = new DateTimePicker { Name = "dateTo", Format = DateTimePickerFormat.Short };
        /// <summary>
        /// The maximum is int.MaxValue and the minimum stays at the default 0, so the int casts in
        /// getDataCollection cannot overflow.
        /// </summary>
        NumericUpDown numFrom = new NumericUpDown { Name = "numFrom", Maximum = int.MaxValue };
        NumericUpDown numTo = new NumericUpDown { Name = "numTo", Maximum = int.MaxValue };
        NumericUpDown type = new NumericUpDown { Name = "type", Maximum = 255 };
        NumericUpDown sequence = new NumericUpDown { Name = "sequence", Maximum = 255 };
        TextBox file = new TextBox { Name = "file", Width = 300 };
        bool showDate, showNum, showType, showSequence;

        public ReportCriteriaUC()
        {
            Button browse = new Button { Text = "...", Width = 30 };
            browse.Click += (s, e) =>
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // The path changes only when the dialog ends with OK; a cancel keeps the earlier
                // text.
                if (dialog.ShowDialog() == DialogResult.OK) file.Text = dialog.FileName;
            };
            dateRow = Row("dateRow", "Date from", dateFrom, "to", dateTo);
            numRow = Row("numRow", "Number from", numFrom, "to", numTo);
            typeRow = Row("typeRow", "Report type", type);
            sequenceRow = Row("sequenceRow", "Sequence", sequence);
            // An empty second caption puts the browse button right after the file box.
            fileRow = Row("fileRow", "File (sequence 8)", file, "", browse);
            Controls.Add(rows);
        }

        /// <summary>
        /// Adds a fixed-width caption, so the inputs of all rows line up, then the first control
        /// and, only when second is given, a caption and the second control; the row starts hidden
        /// and is added to the stack.
        /// </summary>
        FlowLayoutPanel Row(string name, string caption, Control first, string caption2 = null, Control second = null)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { Name = name, AutoSize = true, Visible = false };
            row.Controls.Add(new Label { Text = caption, Width = 120, TextAlign = ContentAlignment.MiddleLeft });
            row.Controls.Add(first);
            if (second != null)
            {
                row.Controls.Add(new Label { Text = caption2, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
                row.Controls.Add(second);
            }
            rows.Controls.Add(row);
            return row;
        }

        public bool ShowReportDateRanges
        {
            get { return showDate; }
            set { showDate = value; dateRow.Visible = value; }
        }

        public bool ShowReportNumRanges
        {
            get { return showNum; }
            set { showNum = value; numRow.Visible = value; }
        }

        public bool ShowReportType
        {
            get { return showType; }
            set { showType = value; typeRow.Visible = value; }
        }

        public bool ShowReportSequence
        {
            get { return showSequence; }
            // The file row follows the sequence row's visibility whatever sequence is chosen; only
            // getDataCollection looks at the value 8.
            set { showSequence = value; sequenceRow.Visible = value; fileRow.Visible = value; }
        }

        /// <summary>
        /// start and stop are the date range when shown, else the number range, else empty; with both
        /// shown the number range is startNumber and stopNumber. type and sequence are 0 when not
        /// shown. With sequence 8 the record also holds "file".
        /// </summary>
        public DataCollection getDataCollection()
        {
            DataCollection criteria = new DataCollection();
            if (showDate)
            {
                // Only the date part is sent, as year-month-day; the time of day in the picker is
                // dropped.
                criteria.Add("start", dateFrom.Value.ToString("yyyy-MM-dd"));
                criteria.Add("stop", dateTo.Value.ToString("yyyy-MM-dd"));
            }
            else if (showNum)
            {
                // Numbers are sent as text; with no decimal places the cast drops nothing.
                criteria.Add("start", ((int)numFrom.Value).ToString());
                criteria.Add("stop", ((int)numTo.Value).ToString());
            }
            else
            {
                criteria.Add("start", "");
                criteria.Add("stop", "");
            }
            if (showDate && showNum)
            {
                criteria.Add("startNumber", ((int)numFrom.Value).ToString());
                criteria.Add("stopNumber", ((int)numTo.Value).ToString());
            }
            // Unlike start and stop, type and sequence are added as numbers, not text.
            criteria.Add("type", showType ? (int)type.Value : 0);
            criteria.Add("sequence", showSequence ? (int)sequence.Value : 0);
            // The file key is added even when no file was chosen, then with an empty path.
            if (showSequence && sequence.Value == 8) criteria.Add("file", file.Text);
            return criteria;
        }
    }
}
