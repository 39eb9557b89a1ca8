using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ComponentsLib
{
    /// <summary>
    /// Prints a table of articles, as a grid prepared it for print, in a print preview: the
    /// visible columns' captions on top of every page, then the rows.
    /// </summary>
    public class PrintFromDB
    {
        List<string[]> listOfPLU;
        List<string> visibleColumns;
        int nextRow;

        public PrintFromDB(List<string[]> listOfPLU, List<string> visibleColumns)
        {
            this.listOfPLU = listOfPLU;
            this.visibleColumns = visibleColumns;

            PrintDocument document = new PrintDocument();
            document.BeginPrint += (sender, e) => nextRow = 0;
            document.PrintPage += document_PrintPage;
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = document;
            preview.ShowDialog();
        }

        void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            nextRow = DrawPage(e.Graphics, e.MarginBounds, listOfPLU, visibleColumns, nextRow);
            e.HasMorePages = nextRow < listOfPLU.Count;
        }

        /// <summary>
        /// Draws the captions and as many rows from firstRow on as the area holds, in columns of
        /// equal width; returns the row that the next page starts with.
        /// </summary>
        public static int DrawPage(Graphics graphics, Rectangle area, List<string[]> rows, List<string> columns, int firstRow)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            using (Font bold = new Font(font, FontStyle.Bold))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                float lineHeight = font.GetHeight(graphics) + 4;
                float columnWidth = (float)area.Width / columns.Count;

                float y = area.Top;
                for (int c = 0; c < columns.Count; c++)
                    graphics.DrawString(columns[c], bold, Brushes.Black, new RectangleF(area.Left + c * columnWidth, y, columnWidth, lineHeight), format);
                y += lineHeight;
                graphics.DrawLine(Pens.Black, area.Left, y, area.Right, y);

                int row = firstRow;
                while (row < rows.Count && y + lineHeight <= area.Bottom)
                {
                    for (int c = 0; c < columns.Count; c++)
                        graphics.DrawString(rows[row][c], font, Brushes.Black, new RectangleF(area.Left + c * columnWidth, y, columnWidth, lineHeight), format);
                    y += lineHeight;
                    row++;
                }
                return row;
            }
        }
    }
}
