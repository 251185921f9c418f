using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 标签页状态. The main window keeps one per page in CTabControl.TabPagesList, in page order;
    /// it copies an entry, changes it and writes it back.
    /// </summary>
    public struct tabPagesStruct
    {
        public bool isFocused;
        public bool isGrouped;
        public bool clickFlag;
        /// <summary>-1 when the page is in no group.</summary>
        public int groupId;
        public int index;
        public TabPagesGroupColorStyle color;
    }

    /// <summary>
    /// 标签控件: owner-drawn tabs in the style colour, each with a close box and the colour of
    /// its group. A page that has no entry in TabPagesList is the empty "New file" page.
    /// </summary>
    public class CTabControl : TabControl
    {
        /// <summary>Colours of TabPagesGroupColorStyle from Red on.</summary>
        private static readonly Color[] groupColors =
        {
            Color.FromArgb(200, 70, 60), Color.FromArgb(230, 140, 40), Color.FromArgb(220, 200, 50),
            Color.FromArgb(60, 180, 190), Color.FromArgb(140, 90, 180), Color.FromArgb(220, 120, 170)
        };

        private List<tabPagesStruct> tabPagesList = new List<tabPagesStruct>();
        private List<TabPage> pages = new List<TabPage>();
        private ColorStyle styleColor;
        private Image irImage;

        /// <summary>The page under the last right-click, -1 before any.</summary>
        public int thisIndexPage = -1;
        public bool isControlKeyDown;

        public CTabControl()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public CTabControl(IContainer container) : this()
        {
            container.Add(this);
        }

        public List<tabPagesStruct> TabPagesList
        {
            get { return tabPagesList; }
        }

        public tabPagesStruct OldFocusPage { get; set; }

        public bool IsControlKeyDown
        {
            get { return isControlKeyDown; }
            set { isControlKeyDown = value; }
        }

        /// <summary>The latest picture of the selected page's infrared image.</summary>
        public Image IRImage
        {
            set
            {
                if (irImage != null && irImage != value)
                {
                    irImage.Dispose();
                }
                irImage = value;
            }
        }

        [Category("CControls"), Description("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set
            {
                styleColor = value;
                this.Invalidate();
            }
        }

        /// <summary>True when the control shows only the empty "New file" page.</summary>
        public bool IsNewTabPageOfNull()
        {
            return TabCount == 1 && IsNewTabPageOfNull(0);
        }

        /// <summary>True when page index exists and is the empty "New file" page.</summary>
        public bool IsNewTabPageOfNull(int index)
        {
            return index >= 0 && index < TabCount && index >= tabPagesList.Count;
        }

        /// <summary>Closes the selected page; its TabPagesList entry goes with it.</summary>
        public void DeleteTable()
        {
            if (SelectedTab != null)
            {
                DeleteTable(SelectedIndex);
            }
        }

        /// <summary>
        /// Closes page index. Mono's TabControl keeps SelectedIndex when the selected page goes and
        /// never shows the page that moves into it, so a neighbour is selected first.
        /// </summary>
        public void DeleteTable(int index)
        {
            TabPage page = TabPages[index];
            if (index == SelectedIndex)
            {
                SelectedIndex = index + 1 < TabCount ? index + 1 : index - 1;
            }
            TabPages.Remove(page);
        }

        public int GetCountOfGroupMemebers(int groupId)
        {
            int count = 0;
            foreach (tabPagesStruct page in tabPagesList)
            {
                if (page.isGrouped && page.groupId == groupId)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>A group id that no page uses (its colour is (TabPagesGroupColorStyle)id), -1 when all are taken.</summary>
        public int GetCountOfFreeGroups()
        {
            for (int id = (int)TabPagesGroupColorStyle.Red; id <= (int)TabPagesGroupColorStyle.Pink; id++)
            {
                if (GetCountOfGroupMemebers(id) == 0)
                {
                    return id;
                }
            }
            return -1;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            pages = new List<TabPage>();
            foreach (TabPage page in TabPages)
            {
                pages.Add(page);
            }
        }

        /// <summary>
        /// Removes the entry of a removed page and numbers the others again, so TabPagesList stays
        /// in step with TabPages however a page is closed.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            int index = pages.IndexOf(e.Control as TabPage);
            if (index >= 0)
            {
                pages.RemoveAt(index);
                if (index < tabPagesList.Count)
                {
                    tabPagesList.RemoveAt(index);
                    for (int i = 0; i < tabPagesList.Count; i++)
                    {
                        tabPagesStruct page = tabPagesList[i];
                        page.index = i;
                        tabPagesList[i] = page;
                    }
                }
            }
            base.OnControlRemoved(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                thisIndexPage = -1;
                for (int i = 0; i < TabCount; i++)
                {
                    if (GetTabRect(i).Contains(e.Location))
                    {
                        thisIndexPage = i;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabCount)
            {
                return;
            }
            Rectangle rect = e.Bounds;
            TabPagesGroupColorStyle color = e.Index < tabPagesList.Count ? tabPagesList[e.Index].color
                : (e.Index == SelectedIndex ? TabPagesGroupColorStyle.Gray : TabPagesGroupColorStyle.Black);
            Color main = CControlsStyle.StyleMainColor(styleColor);
            Color back = color == TabPagesGroupColorStyle.Black ? CControlsStyle.color_Black
                : color == TabPagesGroupColorStyle.Gray ? main
                : groupColors[((int)color - (int)TabPagesGroupColorStyle.Red) % groupColors.Length];
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            using (Pen pen = new Pen(main))
            {
                e.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
            if (e.Index < tabPagesList.Count && tabPagesList[e.Index].isFocused)
            {
                using (SolidBrush brush = new SolidBrush(CControlsStyle.color_White))
                {
                    e.Graphics.FillRectangle(brush, rect.X, rect.Bottom - 3, rect.Width, 3);
                }
            }
            Color fore = color == TabPagesGroupColorStyle.Black ? CControlsStyle.color_White : Color.Black;
            Rectangle textRect = new Rectangle(rect.X + 4, rect.Y, rect.Width - 28, rect.Height);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, textRect, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            if (!IsNewTabPageOfNull(e.Index))
            {
                // The close box is where the main window hit-tests it: ItemSize.Width - 23 from the
                // tab's left edge, 2 down, 16 x 16.
                Rectangle close = new Rectangle(rect.X + ItemSize.Width - 23, rect.Y + 2, 16, 16);
                using (Pen pen = new Pen(fore, 2f))
                {
                    e.Graphics.DrawLine(pen, close.X + 4, close.Y + 4, close.Right - 4, close.Bottom - 4);
                    e.Graphics.DrawLine(pen, close.Right - 4, close.Y + 4, close.X + 4, close.Bottom - 4);
                }
            }
        }
    }
}
