using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LibControls;
using VelleRia;
using Xunit;

// The controls share one UI state (LangSub.THIS_LANG, the culture, the X display): run serially.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlsTests
{
    /// <summary>Calls a protected or private method, e.g. an On... handler of a control.</summary>
    static object Call(object o, string name, params object[] args)
    {
        // DeclaredOnly sees one type at a time, so base types are walked; the most derived
        // declaration is found first.
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(name);
    }

    /// <summary>
    /// Searches nested controls too; a name that matches nothing throws on [0].
    /// </summary>
    static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

    static MouseEventArgs Mouse(int x, int y, MouseButtons b = MouseButtons.Left) => new MouseEventArgs(b, 1, x, y, 0);

    [Fact]
    public void SettingsDialogListsChoicesAndGivesTheChosenValues()
    {
        LangSub.THIS_LANG = LANGTYPE.LANG_IT; // the last language: its index must exist in the list
        using (var w = new CSetWindow())
        {
            // The lists are read only after the window is shown and its messages pumped.
            w.Show();
            Application.DoEvents();
            var lang = Find<CColorComboBox>(w, "cColorComboBox_lang");
            var temp = Find<CColorComboBox>(w, "cColorComboBox_Temperature");
            var length = Find<CColorComboBox>(w, "cColorComboBox_Length");
            var style = Find<CColorComboBox>(w, "cColorComboBox_styleSort");
            // Nine languages, three temperature units, two length units, three colour styles.
            Assert.Equal(new[] { 9, 3, 2, 3 }, new[] { lang.Items.Count, temp.Items.Count, length.Items.Count, style.Items.Count });
            Assert.Equal("Italiano", lang.Items[8]);
            // The language list opens on the current language: LANG_IT is index 8.
            Assert.Equal(8, lang.SelectedIndex);

            temp.SelectedIndex = 2;
            length.SelectedIndex = 1;
            style.SelectedIndex = 2;
            Assert.Equal("Kelvin", w.ConvertTemperatureEnumToString(w.Temperature));
            Assert.Equal("ft", w.ConvertLengthEnumToString(w.Length));
            Assert.Equal(ColorStyle.WhiteBlueOrange, w.StyleColor);

            // The list index is the LANGTYPE value; choosing one switches THIS_LANG at once and
            // relabels the other lists.
            lang.SelectedIndex = (int)LANGTYPE.LANG_CN;
            Assert.Equal(LANGTYPE.LANG_CN, LangSub.THIS_LANG);
            Assert.Equal(LangSub.thisLangString("set_Kelvin"), temp.Items[2]);
            Find<CButtonEx>(w, "cButtonEx_cancel").PerformClick();
            // Cancel puts back the language in force when the window opened.
            Assert.Equal(LANGTYPE.LANG_IT, LangSub.THIS_LANG);
        }
        LangSub.THIS_LANG = LANGTYPE.LANG_EN;
    }

    [Fact]
    public void TabControlKeepsItsListInStepAndHandsOutGroups()
    {
        using (var form = new Form())
        {
            var tabs = new CTabControl(new Container());
            form.Controls.Add(tabs);
            tabs.TabPages.Add(new TabPage("New file"));
            Assert.True(tabs.IsNewTabPageOfNull());
            // TabPagesList is kept in step with TabPages by hand here; groupId -1 means ungrouped.
            tabs.TabPages.Clear();
            for (int i = 0; i < 4; i++)
            {
                tabs.TabPagesList.Add(new tabPagesStruct { groupId = -1, index = i });
                tabs.TabPages.Add(new TabPage("file" + i));
            }
            Assert.False(tabs.IsNewTabPageOfNull(0));
            int g = tabs.GetCountOfFreeGroups();
            // A free group id never maps to the Black or Gray colour.
            Assert.NotEqual(TabPagesGroupColorStyle.Black, (TabPagesGroupColorStyle)g);
            Assert.NotEqual(TabPagesGroupColorStyle.Gray, (TabPagesGroupColorStyle)g);
            for (int i = 1; i < 3; i++)
                tabs.TabPagesList[i] = new tabPagesStruct { isGrouped = true, groupId = g, index = i, color = (TabPagesGroupColorStyle)g };
            Assert.Equal(2, tabs.GetCountOfGroupMemebers(g));
            // Once two tabs use it, that id is no longer free.
            Assert.NotEqual(g, tabs.GetCountOfFreeGroups());

            tabs.SelectedIndex = 1;
            // Deletes the selected tab and its list entry, so group g drops from two members to
            // one.
            tabs.DeleteTable();
            Assert.Equal(3, tabs.TabCount);
            Assert.Equal(new[] { "file0", "file2", "file3" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
            Assert.Equal(1, tabs.GetCountOfGroupMemebers(g));
            tabs.TabPages.RemoveAt(0); // as the tab menu closes pages
            Assert.Equal(2, tabs.TabPagesList.Count);
            Assert.True(tabs.TabPagesList[0].isGrouped);
            // Removing a page directly also drops its entry and renumbers the rest from 0.
            Assert.Equal(new[] { 0, 1 }, new[] { tabs.TabPagesList[0].index, tabs.TabPagesList[1].index });

            for (int id = 0; id < 10; id++)
            {
                int free = tabs.GetCountOfFreeGroups();
                if (free == -1) break;
                tabs.TabPagesList.Add(new tabPagesStruct { isGrouped = true, groupId = free });
            }
            // After the free ids run out, -1 is returned; the loop stops at ten tries.
            Assert.Equal(-1, tabs.GetCountOfFreeGroups());

            // Shown so GetTabRect gives real bounds; a right click records the tab under the
            // mouse.
            form.Show();
            Rectangle r = tabs.GetTabRect(1);
            Call(tabs, "OnMouseDown", Mouse(r.X + 3, r.Y + 3, MouseButtons.Right));
            Assert.Equal(1, tabs.thisIndexPage);
        }
    }

    [Fact]
    public void ColorComboBoxDrawsImageThenText()
    {
        var images = new ImageList { ImageSize = new Size(16, 16) };
        var red = new Bitmap(16, 16);
        using (var g = Graphics.FromImage(red)) g.Clear(Color.Red);
        images.Images.Add(red);
        var combo = new CColorComboBox(new Container()) { MyImageList = images, StyleColor = ColorStyle.WhiteBlackBlue };
        combo.Items.Add("iron");
        using (var bmp = new Bitmap(120, 18))
        using (var g = Graphics.FromImage(bmp))
        {
            Call(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 120, 18), 0, DrawItemState.Selected));
            // The image fills the first 16 pixels, the selected background is color_Blue1 for this
            // style, and the text follows from x = 22.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(8, 9).ToArgb());
            Assert.Equal(CControlsStyle.color_Blue1.ToArgb(), bmp.GetPixel(118, 1).ToArgb());
            bool text = false;
            for (int x = 22; x < 60; x++)
                for (int y = 0; y < 18; y++)
                    text |= bmp.GetPixel(x, y).ToArgb() != CControlsStyle.color_Blue1.ToArgb();
            Assert.True(text);
        }
    }

    [Fact]
    public void SliderMovesWithinItsRangeAndReports()
    {
        var bar = new CTarckBarVM { Maximum = 256, Size = new Size(266, 14) };
        int changed = 0;
        ScrollEventArgs scrolled = null;
        bar.ValueChanged += (s, e) => changed++;
        bar.Scroll += (s, e) => scrolled = e;
        bar.Value = 128;
        Call(bar, "OnKeyDown", new KeyEventArgs(Keys.Right));
        Assert.Equal(129, bar.Value);
        Assert.Equal(ScrollEventType.SmallIncrement, scrolled.Type);
        Call(bar, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
        // PageDown lowers by 5: 129 to 124.
        Assert.Equal(124, bar.Value);
        Call(bar, "OnMouseDown", Mouse(7, 7)); // the thumb is 14 wide: its centre at the left end is 0
        Assert.Equal(0, bar.Value);
        Call(bar, "OnMouseMove", Mouse(1000, 7));
        // Dragging past the right end stops at Maximum.
        Assert.Equal(256, bar.Value);
        Call(bar, "OnMouseUp", Mouse(1000, 7));
        Call(bar, "OnMouseMove", Mouse(100, 7)); // released: no drag
        Assert.Equal(256, bar.Value);
        // Changes: 128, 129, 124, 0, 256; the move after release adds none.
        Assert.Equal(5, changed);
    }

    [Fact]
    public void MenuOpensOnlyWhenAllowed()
    {
        var menu = new CMenuStrips(new Container());
        var e = new CancelEventArgs();
        Call(menu, "OnOpening", e);
        // Opening is cancelled until IsOpen is set.
        Assert.True(e.Cancel);
        menu.IsOpen = true;
        e = new CancelEventArgs();
        Call(menu, "OnOpening", e);
        Assert.False(e.Cancel);
    }

    [Fact]
    public void PageSwitchersReportTheIndexTheMainWindowExpects()
    {
        var sort = new SortControl();
        object sent = null;
        sort.ClickEvent += (s, e) => sent = s;
        sort.cButtonEx_3.PerformClick();
        // The sender is the index itself, not the button; the third button gives 2.
        Assert.Equal(2, sent);
        Assert.Equal(2, sort.ClickButtonIndex);

        var arrows = new TabPagesScrollButton();
        arrows.CleckForwardNextPageEvent += (s, e) => sent = s;
        foreach (var (x, expected) in new[] { (10, 0), (30, 1) })
        {
            // A move to the same point comes before each click, as a real mouse gives; x 10 gives
            // 0 and x 30 gives 1.
            Call(arrows, "OnMouseMove", Mouse(x, 10, MouseButtons.None));
            Call(arrows, "OnMouseClick", Mouse(x, 10));
            Assert.Equal(expected.ToString(), sent.ToString());
        }
    }

    [Fact]
    public void RotatedImageGrowsToItsBounds()
    {
        Assert.Null(CControlsStyle.RotateImage(null, 10f));
        var src = new Bitmap(100, 50);
        Assert.Equal(new Size(50, 100), CControlsStyle.RotateImage(src, 90f).Size);
        Assert.Equal(new Size(100, 50), CControlsStyle.RotateImage(src, 0f).Size);
        // At 45° each side is (100 + 50) × 0.7071 ≈ 106.
        Assert.Equal(new Size(106, 106), CControlsStyle.RotateImage(src, 45f).Size);
    }

    [Fact]
    public void BorderlessFormFollowsTheDraggingMouse()
    {
        using (var form = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(100, 100) })
        {
            form.Show();
            Application.DoEvents();
            Point start = form.Location;
            CControlsStyle.ReleaseCapture();
            // The usual Win32 way to begin dragging a window by its caption.
            CControlsStyle.SendMessage(form.Handle, CControlsStyle.WM_SYSCOMMAND, CControlsStyle.SC_MOVE + CControlsStyle.HTCAPTION, IntPtr.Zero);
            Point down = form.PointToClient(Control.MousePosition);
            Call(form, "OnMouseMove", Mouse(down.X + 30, down.Y + 20));
            // The form moves by the mouse's offset from where it went down.
            Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
            Call(form, "OnMouseUp", Mouse(down.X, down.Y));
            Call(form, "OnMouseMove", Mouse(down.X + 50, down.Y));
            // After the button is up the form stops following.
            Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
        }
    }

    /// <summary>A repaint of the top rows only draws them as the whole repaint does.</summary>
    [Fact]
    public void RadioButtonRepaintsPartOfItselfAsTheWhole()
    {
        using (var radio = new CRadioButton { Text = "Celsius", Size = new Size(150, 32), Checked = true, StyleColor = ColorStyle.WhiteBlueOrange })
        {
            Func<Rectangle, Bitmap> paint = clip =>
            {
                var bmp = new Bitmap(150, 32);
                using (Graphics g = Graphics.FromImage(bmp)) Call(radio, "OnPaint", new PaintEventArgs(g, clip));
                return bmp;
            };
            Bitmap whole = paint(radio.ClientRectangle), top = paint(new Rectangle(0, 0, 150, 16));
            for (int y = 0; y < 11; y++)
                for (int x = 0; x < 30; x++)
                    Assert.Equal(whole.GetPixel(x, y), top.GetPixel(x, y));
        }
    }

    [Fact]
    public void VisibleLightSliderSetsTheBlend()
    {
        var control = new VisibleLightControl { StyleColor = ColorStyle.WhiteBlueOrange };
        var shown = control.visibleImages_showImage;
        Assert.Equal(new Size(640, 480), shown.cPictureBox_image.Size);
        control.BackImage = new Bitmap(64, 48);
        control.MainImage = new Bitmap(64, 48);
        var slider = Find<CTarckBarVM>(control, "cTarckBarVM1");
        slider.Value = 200;
        // The slider value is passed on as the blend unchanged.
        Assert.Equal(200f, shown.AlphaValue);
    }
}
