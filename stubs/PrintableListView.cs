// Stand-in for the outside control PrintableListView.PrintableListView (no package is served for it):
// a details ListView that draws its own headers and rows (the program sets OwnerDraw), with the
// FitToPage, strCount and Title properties the program sets. The program prints the table with its
// own PrintDocument (IRControl1's printDoc_Table), so the control's printing is left out.
using System.Windows.Forms;

namespace PrintableListView
{
    public class PrintableListView : ListView
    {
        /// <summary>Set by the program; kept only as a value.</summary>
        public bool FitToPage { get; set; }

        /// <summary>Set by the program; kept only as a value.</summary>
        public string strCount { get; set; }

        /// <summary>Set by the program; kept only as a value.</summary>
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
    }
}
