// Stand-in for the outside control PrintableListView.PrintableListView (no package is served for it):
// a details ListView that draws its own headers and rows (the program sets OwnerDraw) and prints
// its rows through a PrintDocument under a title, scaled to the page width when FitToPage is set.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintableListView
{
    public class PrintableListView : ListView
    {
        private int printRow;

        /// <summary>Scale the printed columns so they fit the page width.</summary>
        public bool FitToPage { get; set; }

        /// <summary>Text printed under the title (e.g. a count line).</summary>
        public string strCount { get; set; }

        /// <summary>Title printed at the top of every page.</summary>
        public string Title { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        /// <summary>A document that prints the columns and rows of the list.</summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument doc = new PrintDocument { DocumentName = Title ?? Name };
            doc.BeginPrint += (s, e) => printRow = 0;
            doc.PrintPage += PrintPage;
            return doc;
        }

        /// <summary>Prints the list on the default printer.</summary>
        public void Print()
        {
            using (PrintDocument doc = CreatePrintDocument())
                doc.Print();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            using (Font titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
            {
                if (!string.IsNullOrEmpty(Title))
                {
                    g.DrawString(Title, titleFont, Brushes.Black, m.Left, y);
                    y += titleFont.GetHeight(g) * 1.5f;
                }
            }
            if (!string.IsNullOrEmpty(strCount))
            {
                g.DrawString(strCount, Font, Brushes.Black, m.Left, y);
                y += Font.GetHeight(g) * 1.5f;
            }
            int total = 0;
            foreach (ColumnHeader c in Columns)
                total += c.Width;
            float scale = (FitToPage && total > 0) ? (float)m.Width / total : 1f;
            float rowH = Font.GetHeight(g) + 4;
            PrintRow(g, null, m.Left, y, scale, rowH);
            y += rowH;
            while (printRow < Items.Count && y + rowH <= m.Bottom)
            {
                PrintRow(g, Items[printRow++], m.Left, y, scale, rowH);
                y += rowH;
            }
            e.HasMorePages = printRow < Items.Count;
        }

        private void PrintRow(Graphics g, ListViewItem item, float x, float y, float scale, float h)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                float w = Columns[i].Width * scale;
                RectangleF r = new RectangleF(x, y, w, h);
                if (item == null)
                    g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                string text = item == null ? Columns[i].Text : (i < item.SubItems.Count ? item.SubItems[i].Text : "");
                g.DrawString(text, Font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2),
                    new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter });
                x += w;
            }
        }
    }
}
