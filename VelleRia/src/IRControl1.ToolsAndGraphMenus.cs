/*
 * Handles the infrared image control's interactive settings. It keeps the two
 * restrained-temperature spinners consistent, converts them to Celsius for the analyser, and
 * pushes the resulting colour and range to six colour bars. It also routes analysis-toolbar
 * buttons to the image box and to the line or bar graph, and it serves the graph context menus,
 * colour-style changes and the link between the image box and the measurement list. The image box
 * is the shared hub: the toolbar sets its ButtonState and then its ToolMode, and the list handlers
 * read both to decide how to parse a selected row. Colour-picker scrolls re-enter the temperature
 * handler with a null sender to apply a new colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using CSharpWin;
using ColorPicker;
using LibControls;
using VelleRia.Properties;
using static VelleRia.curvetoolControl;
using IrMeter;
using ButtonUser;

namespace VelleRia
{
    public partial class IRControl1 : System.Windows.Forms.UserControl
    {

        #region 温度值被改变
        /// <summary>
        /// Recomputes the restrained temperature band from the two spinners and applies it to the
        /// analyser, the six colour bars and the image. The dengwenRect2 selection decides how the
        /// spinners relate: any index other than 1 locks them to one value, and index 1 keeps them
        /// at least tempDifference apart.
        /// </summary>
        private void RestrainedlyMinTemp_ValueChanged(object sender, EventArgs e)
        {
            // Nothing runs while IsConverting is true, so spinner values rewritten during a unit
            // conversion do not reach the analyser.
            if (IsConverting == false)
            {

                // Any exception in the steps below is caught and only logged to the console, not
                // just a missing IrAnalyze. The colour bars not yet updated keep their old
                // settings.
                try
                {
                    if (cColorComboBox_dengwenRect2.SelectedIndex != 1)
                    {
                        // A changed maximum is copied into the minimum. Any other sender,
                        // including the null passed from EqualTempColor_ScrollColor, is not
                        // RestrainedlyMaxTemp, so the minimum is copied into the maximum.
                        CSharpWin.NumericUpDownEx t = sender as CSharpWin.NumericUpDownEx;
                        if (t == RestrainedlyMaxTemp)
                        {
                            RestrainedlyMinTemp.Value = RestrainedlyMaxTemp.Value;
                        }
                        else
                        {
                            RestrainedlyMaxTemp.Value = RestrainedlyMinTemp.Value;
                        }
                    }
                    else
                    {
                        // Example with tempDifference 2: min 30 and max 31 fails this test, so max
                        // becomes 32. The method then returns without updating the analyser or the
                        // colour bars in this call.
                        if (RestrainedlyMaxTemp.Value < RestrainedlyMinTemp.Value + (decimal)tempDifference)
                        {
                            RestrainedlyMaxTemp.Value = RestrainedlyMinTemp.Value + (decimal)tempDifference;
                            return;
                        }
                        else if (RestrainedlyMinTemp.Value > RestrainedlyMaxTemp.Value - (decimal)tempDifference)
                        {
                            RestrainedlyMinTemp.Value = RestrainedlyMaxTemp.Value - (decimal)tempDifference;
                            return;
                        }
                    }

                    // minLimit and maxLimit hold the spinners' outer limits, and minCelsius and
                    // maxCelsius hold the current values. All four are converted from the display
                    // scale to Celsius before they reach the analyser.
                    double minLimit = 0, minCelsius = 0, maxLimit = 0, maxCelsius = 0;
                    // A _temperature value matching no case leaves all four values at 0.
                    switch (_temperature)
                    {
                        case TemperatureEnum.Centigrade:
                            minLimit = (double)RestrainedlyMinTemp.Minimum;
                            minCelsius = (double)RestrainedlyMinTemp.Value;
                            maxLimit = (double)RestrainedlyMaxTemp.Maximum;
                            maxCelsius = (double)RestrainedlyMaxTemp.Value;
                            break;
                        //摄氏温度=（华氏温度-32）÷1.8
                        case TemperatureEnum.Fahrenheit:
                            // Example: a Fahrenheit value of 212 becomes (212 - 32) / 1.8, about
                            // 100 °C.
                            minLimit = ((double)RestrainedlyMinTemp.Minimum - 32) / 1.8f;
                            minCelsius = ((double)RestrainedlyMinTemp.Value - 32) / 1.8f;
                            maxLimit = ((double)RestrainedlyMaxTemp.Maximum - 32) / 1.8f;
                            maxCelsius = ((double)RestrainedlyMaxTemp.Value - 32) / 1.8f;
                            break;
                        //开氏温度转摄氏度 C = K-273.15
                        case TemperatureEnum.Kelvin:
                            // Example: 300 K becomes 26.85 °C.
                            minLimit = (double)RestrainedlyMinTemp.Minimum - 273.15;
                            minCelsius = (double)RestrainedlyMinTemp.Value - 273.15;
                            maxLimit = (double)RestrainedlyMaxTemp.Maximum - 273.15;
                            maxCelsius = (double)RestrainedlyMaxTemp.Value - 273.15;
                            break;
                    }

                    //局部条目
                    if (cColorComboBox_dengwenRect2.SelectedIndex == 2 && IrAnalyze != null)
                    {
                        // Index 2 passes the current maximum together with the minimum spinner's
                        // outer limit. Index 0 below passes the maximum spinner's outer limit
                        // together with the current minimum. Any other index, including 1, passes
                        // both current values.
                        IrAnalyze.RestrainedlyProcess(jubing, RestrainedlyColor.SelectedItem, RestrainedlyColor.SelectedItem, maxCelsius, minLimit);
                    }
                    else if (cColorComboBox_dengwenRect2.SelectedIndex == 0 && IrAnalyze != null)
                    {
                        //温度条目
                        IrAnalyze.RestrainedlyProcess(jubing, RestrainedlyColor.SelectedItem, RestrainedlyColor.SelectedItem, maxLimit, minCelsius);
                    }
                    else if (IrAnalyze != null)
                    {
                        //温差条目
                        IrAnalyze.RestrainedlyProcess(jubing, RestrainedlyColor.SelectedItem, RestrainedlyColor.SelectedItem, maxCelsius, minCelsius);
                    }
                    // The colour bars all get the same colour. Their range comes from the
                    // display-unit spinner values, not the Celsius ones, after getDengWenValue2
                    // adjusts them for the selected mode.
                    colorpicturebox1.ShowColor2 = RestrainedlyColor.SelectedItem;
                    colorpicturebox4.ShowColor2 = RestrainedlyColor.SelectedItem;


                    double maxvalue = (double)RestrainedlyMaxTemp.Value;
                    double minvalue = (double)RestrainedlyMinTemp.Value;
                    // The combo box index is cast straight to DengWenSort, so the order of its
                    // items has to line up with that enum's values.
                    DengWenSort dengWenSort = (DengWenSort)cColorComboBox_dengwenRect2.SelectedIndex;
                    getDengWenValue2(dengWenSort, ref maxvalue, ref minvalue);
                    colorpicturebox1.DengWen2Max = (float)maxvalue;
                    colorpicturebox1.DengWen2Min = (float)minvalue;
                    colorpicturebox4.DengWen2Max = (float)maxvalue;
                    colorpicturebox4.DengWen2Min = (float)minvalue;

                    colorpicturebox3.ShowColor2 = colorpicturebox2.ShowColor2 = RestrainedlyColor.SelectedItem;
                    colorpicturebox3.DengWen2Max = colorpicturebox2.DengWen2Max = (float)maxvalue;
                    colorpicturebox3.DengWen2Min = colorpicturebox2.DengWen2Min = (float)minvalue;
                    colorpicturebox5.ShowColor2 = colorpicturebox6.ShowColor2 = RestrainedlyColor.SelectedItem;
                    colorpicturebox5.DengWen2Max = colorpicturebox6.DengWen2Max = (float)maxvalue;
                    colorpicturebox5.DengWen2Min = colorpicturebox6.DengWen2Min = (float)minvalue;
                    // The image is redrawn only when irAdjust1.moustFlag is false.
                    if (!irAdjust1.moustFlag)
                    {
                        updataImage();
                    }

                }
                catch
                {
                    Console.WriteLine("          ");
                    Console.WriteLine("！！！文件IRControl1.cs，行号1926,IrAnalyze对象为空！！！");
                    Console.WriteLine("          ");
                }
            }
        }

        /// <summary>
        /// Stores the new colour in irAdjust1, then reruns the matching temperature handler with
        /// null arguments so the colour reaches the analyser and colour bars at once. The cast
        /// throws if sender is not a ColorPickerCombobox.
        /// </summary>
        private void EqualTempColor_ScrollColor(object sender, ScrollColordEventArgs e)
        {
            ColorPicker.ColorPickerCombobox t = (ColorPicker.ColorPickerCombobox)sender;
            if (t == EqualTempColor)
            {
                irAdjust1.EqualTempColor = t.SelectedItem;
                EqualTempMinTemp_ValueChanged(null, null);
            }
            else if (t == RestrainedlyColor)
            {
                irAdjust1.RestrainedlyMaxTempColor = t.SelectedItem;
                RestrainedlyMinTemp_ValueChanged(null, null);
            }
        }


        #endregion

        private void LevelSpanMin_MouseUp(object sender, MouseEventArgs e)
        {
        }


        #region 工具栏控件
        /// <summary>
        /// Applies a curve-toolbar button. It sets the image box's drawing state, swaps the line or
        /// bar graph into view where relevant, and runs the one-shot actions (sound, colour, save,
        /// zoom). Every case ends by storing the button as irImageBox1.ToolMode, except the sound
        /// case without audio, which returns first.
        /// </summary>
        public void curvetoolControl1_ButtonChick(object sender, CurveToolButtonStype buttonstype)
        {
            switch (buttonstype)
            {
                //点
                case CurveToolButtonStype.point:
                    irImageBox1.ButtonState = analysisToolButtons.Point;
                    // After a drawing tool is chosen, the select button shows its icon as its
                    // background and is enabled.
                    curvetoolControl1.select.BackgroundImage = curvetoolControl1.select.Image;
                    curvetoolControl1.select.Enabled = true;
                    break;
                //线
                case CurveToolButtonStype.line:
                    irImageBox1.ButtonState = analysisToolButtons.Line;
                    curvetoolControl1.select.BackgroundImage = curvetoolControl1.select.Image;
                    curvetoolControl1.select.Enabled = true;
                    // The line tool fills its container with the line graph and hides the bar
                    // graph; the rectangle tool below does the reverse.
                    LineGraphControl.Visible = true;
                    barGraphControl.Visible = false;
                    LineGraphControl.Dock = DockStyle.Fill;
                    break;
                //矩形
                case CurveToolButtonStype.rectangle:
                    irImageBox1.ButtonState = analysisToolButtons.Rectangle;
                    curvetoolControl1.select.BackgroundImage = curvetoolControl1.select.Image;
                    curvetoolControl1.select.Enabled = true;
                    LineGraphControl.Visible = false;
                    barGraphControl.Visible = true;
                    barGraphControl.Dock = DockStyle.Fill;
                    break;
                //折线
                case CurveToolButtonStype.brokenline:
                    irImageBox1.ButtonState = analysisToolButtons.Other;
                    break;
                //声音
                case CurveToolButtonStype.sound:
                    // Point, Line and Rectangle states stay as they are, and any other state,
                    // including All, becomes Other. The colour and save cases use the same
                    // pattern.
                    if (irImageBox1.ButtonState == analysisToolButtons.Point)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Point;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Line)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Line;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Rectangle)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Rectangle;
                    }
                    else
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Other;
                    }
                    // A missing IrAnalyze counts as no audio. The audio is written
                    // over temp.wav in the startup folder before the player dialog opens.
                    byte[] fileStreambyte = IrAnalyze != null ? IrAnalyze.audioFile : null;
                    if (fileStreambyte != null)
                    {
                        // FileMode.Create truncates an existing temp.wav, so each playback
                        // overwrites the previous clip.
                        FileStream fileStream = new FileStream(Application.StartupPath + "\\temp.wav", FileMode.Create);
                        fileStream.Write(fileStreambyte, 0, fileStreambyte.Length);
                        fileStream.Flush();
                        fileStream.Close();
                        //播放改音频模块
                        PlaySoundForm ps = new PlaySoundForm(IrAnalyze.getFileName);
                        ps.setLang = VelleRia.LangSub.THIS_LANG;
                        ps.ShowDialog();
                    }
                    else
                    {
                        // Returning here skips the ToolMode assignment at the end, so ToolMode
                        // keeps its previous value.
                        return;
                    }
                    break;
                //颜色
                case CurveToolButtonStype.color:
                    if (irImageBox1.ButtonState == analysisToolButtons.Point)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Point;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Line)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Line;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Rectangle)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Rectangle;
                    }
                    else
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Other;
                    }

                    // The clicked button's Tag must hold a Color. A sender that is not a
                    // ButtonUser, or a Tag of another type, throws here, and nothing in this
                    // method catches it.
                    irImageBox1.SelcelColor = (Color)(sender as ButtonUser.ButtonUser).Tag;
                    break;
                //清除
                case CurveToolButtonStype.clear:
                    // Clear keeps Line, Rectangle, Point and All states and sets any other state
                    // to Other.
                    if (irImageBox1.ButtonState != analysisToolButtons.Line && irImageBox1.ButtonState != analysisToolButtons.Rectangle && irImageBox1.ButtonState != analysisToolButtons.Point && irImageBox1.ButtonState != analysisToolButtons.All)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Other;
                    }
                    break;
                //另存为
                case CurveToolButtonStype.save:
                    if (irImageBox1.ButtonState == analysisToolButtons.Point)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Point;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Line)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Line;
                    }
                    else if (irImageBox1.ButtonState == analysisToolButtons.Rectangle)
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Rectangle;
                    }
                    else
                    {
                        irImageBox1.ButtonState = analysisToolButtons.Other;
                    }
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "*.png|*.png";
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The PNG captures the image box as drawn on screen at its current size,
                        // including any zoom applied by the cases below.
                        Bitmap bitmap = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                        irImageBox1.DrawToBitmap(bitmap, irImageBox1.ClientRectangle);
                        bitmap.Save(sfd.FileName);
                        bitmap.Dispose();
                    }
                    break;
                //温度点
                case CurveToolButtonStype.all_point:
                    irImageBox1.ButtonState = analysisToolButtons.All;
                    curvetoolControl1.select.Enabled = true;
                    break;
                //放大
                case CurveToolButtonStype.ZoomIn:
                    // Grows the box by 20 pixels each way and shifts it 10 up and 10 left, so it
                    // widens around its centre. Example: 640x480 at left 100 becomes 660x500 at
                    // left 90. If that left edge falls before colorpicturebox4's right edge, it is
                    // pinned there.
                    int ZoomIndex = 20;
                    int iw = irImageBox1.Width;
                    int ih = irImageBox1.Height;
                    irImageBox1.Size = new Size(iw + ZoomIndex, ih + ZoomIndex);
                    irImageBox1.Left = irImageBox1.Left - ZoomIndex / 2;
                    irImageBox1.Top = irImageBox1.Top - ZoomIndex / 2;
                    if (irImageBox1.Left < colorpicturebox4.Right)
                    {
                        irImageBox1.Left = colorpicturebox4.Right;
                    }
                    irImageBox1.Refresh();
                    break;
                //缩小
                case CurveToolButtonStype.ZoomOut:
                    int ZoomIndex1 = 20;
                    int iw1 = irImageBox1.Width;
                    int ih1 = irImageBox1.Height;
                    // The box shrinks only while it is taller than its parent. Once it fits, its
                    // size stays, it moves to the top, and it is centred horizontally in the space
                    // right of colorpicturebox4. Example: parent width 1000, colour bar right edge
                    // 60 and box width 640 give left (1000 - 60 - 640) / 2 + 60 = 210.
                    if (ih1 > irImageBox1.Parent.Height)
                    {
                        irImageBox1.Size = new Size(iw1 - ZoomIndex1, ih1 - ZoomIndex1);
                        irImageBox1.Left = irImageBox1.Left + ZoomIndex1 / 2;
                        irImageBox1.Top = irImageBox1.Top + ZoomIndex1 / 2;
                        irImageBox1.Refresh();
                    }
                    else
                    {
                        irImageBox1.Left = (irImageBox1.Parent.Width - colorpicturebox4.Right - irImageBox1.Width) / 2 + colorpicturebox4.Right;
                        irImageBox1.Top = 0;
                    }
                    break;
                case CurveToolButtonStype.select:
                    break;
                default:
                    break;
            }
            // The list handlers below compare ToolMode against the toolbar values to choose a row
            // layout.
            irImageBox1.ToolMode = buttonstype;

        }



        #endregion
        /// <summary>
        /// 获取图像
        /// </summary>
        public Image getIrImage
        {
            get
            {
                // showmaxminimage takes precedence over irimage whenever it is set.
                if (showmaxminimage == null)
                {
                    return irimage;
                }
                else
                {
                    return showmaxminimage;
                }
            }
        }

        #region 控件自动适应
        /// <summary>
        /// Records each descendant control's width, height, left, top and font size in its Tag as
        /// colon-separated text, recursing into containers; setControls reads these fields back.
        /// Any Tag value already on a control is replaced.
        /// </summary>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }


        /// <summary>
        /// Works only on the direct children of cons, and scales only their width (field 0) and
        /// left (field 2) by newx. A child whose Tag is null or not in setTag's format throws; the
        /// error is caught and logged, and the loop moves on. Example: Tag "200:30:50:10:9" with
        /// newx 1.5 gives width 300 and left 75.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                if (con != null)
                {
                    try
                    {
                        string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                        float a = Convert.ToSingle(mytag[0]) * newx;
                        con.Width = (int)a;
                        a = Convert.ToSingle(mytag[2]) * newx;
                        con.Left = (int)(a);
                    }
                    catch
                    {
                        Console.WriteLine("   ");
                        Console.WriteLine("！！！文件IRControl1.cs,行号2126，OnResize控件出错！");
                        Console.WriteLine("   ");
                    }
                }
            }
        }

        #endregion

        private void IRControl1_Resize(object sender, EventArgs e)
        {
            // The scale factors are computed only when designWidth and designHeight are not 1.
            // They are not applied to any control here.
            if (designWidth != 1 && designHeight != 1)
            {
                float newx = (this.Width) / designWidth;
                float newy = (this.Height) / designHeight;
            }
        }


        #region  菜单相应处理

        /// <summary>
        /// 折线图
        /// </summary>
        private void cMenuStrips_LineGraphControl_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by their Name, so renaming an item in the designer makes that
            // item do nothing.
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_saveAs":
                    // The context menu is hidden before SaveAs opens its save dialog, and ".png"
                    // is passed as the default file name.
                    cMenuStrips_LineGraphControl.Visible = false;
                    LineGraphControl.SaveAs(".png");
                    break;
                case "toolStripMenuItem_print":
                    LineGraphControl.DoPrintPreview();
                    break;
                case "toolStripMenuItem_zoomOut":
                    // ZoomOut restores the scale from before the last zoom, ZoomOutAll restores
                    // the scale from before any zoom, and RestoreScale returns the axes to
                    // automatic scaling.
                    LineGraphControl.ZoomOut(LineGraphControl.GraphPane);
                    break;
                case "toolStripMenuItem_zoomAllOut":
                    LineGraphControl.ZoomOutAll(LineGraphControl.GraphPane);
                    break;
                case "toolStripMenuItem_RestoreScale":
                    LineGraphControl.RestoreScale(LineGraphControl.GraphPane);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 柱状图
        /// </summary>
        private void cMenuStrips_barGraphControl_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The bar graph menu offers the same five actions in the same order as the line graph
            // menu, but its items are matched by the names toolStripMenuItem1 to
            // toolStripMenuItem5.
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem1":
                    cMenuStrips_barGraphControl.Visible = false;
                    barGraphControl.SaveAs(".png");
                    break;
                case "toolStripMenuItem2":
                    barGraphControl.DoPrintPreview();
                    break;
                case "toolStripMenuItem3":
                    barGraphControl.ZoomOut(barGraphControl.GraphPane);
                    break;
                case "toolStripMenuItem4":
                    barGraphControl.ZoomOutAll(barGraphControl.GraphPane);
                    break;
                case "toolStripMenuItem5":
                    barGraphControl.RestoreScale(barGraphControl.GraphPane);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Tooltip of a graph point: a profile point's temperature in the current unit, or a
        /// bar's pixel count.
        /// </summary>
        private string LineGraphControl_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            PointPair pt = curve[iPt];
            // A bar shows a whole number; a profile point shows one decimal followed by the unit.
            // Example: a bar height of 120 shows "120", and a point of 36.27 shows "36.3" followed
            // by _temperatureUnit.
            return curve is BarItem ? pt.Y.ToString("F0") : pt.Y.ToString("F1") + _temperatureUnit;
        }

        #endregion


        public Image getColorImage()
        {
            // PageMode is switched to EditorPage before the capture and is not switched back. The
            // caller owns the returned bitmap and should dispose of it.
            colorpicturebox1.PageMode = PageStype.EditorPage;  
            Bitmap bitmap = new Bitmap(colorpicturebox1.Width, colorpicturebox1.Height);
            colorpicturebox1.DrawToBitmap(bitmap, colorpicturebox1.ClientRectangle);
            return bitmap;
        }

        public Image getColorImage1()
        {
            // Captures colorpicturebox3 in whatever page mode it currently has. The caller owns
            // the returned bitmap.
            Bitmap bitmap = new Bitmap(colorpicturebox3.Width, colorpicturebox3.Height);
            colorpicturebox3.DrawToBitmap(bitmap, colorpicturebox3.ClientRectangle);
            return bitmap;
        }

        #region 这块为方便设置和调用属性的控件值
        /// <summary>
        /// 风格
        /// </summary>
        [Description("已定颜色风格"), Category("CControls")]
        public LibControls.ColorStyle StyleColor
        {
            get { return styleColor; }
            set
            {
                // Both branches store the value, so changeStyleColor and the toolbar update run on
                // every set, even when the style is unchanged.
                if (value != this.styleColor)
                {
                    this.styleColor = value;
                }
                else
                {
                    this.styleColor = value;
                }
                changeStyleColor(styleColor);
                curvetoolControl1.StyleColor = styleColor;
            }
        }

        /// <summary>
        /// 改变样式的颜色
        /// </summary>
        /// <param name="styleColor"></param>
        void changeStyleColor(LibControls.ColorStyle styleColor)
        {
            // color1 is the accent used below for button text and spinner colours, and color2 is
            // set alongside it. Only GreenBlack swaps the OK and Cancel button images. BlueBlue
            // and OrangeWhite leave BackColor as it was, and a style matching no case keeps the
            // previous colours.
            switch (styleColor)
            {
                //曜黑星光
                case LibControls.ColorStyle.GreenBlack:
                    this.color1 = LibControls.CControlsStyle.color_Green;
                    this.color2 = LibControls.CControlsStyle.color_Black;
                    IRParaSetupOK.ChickImage = Resources.ok2;
                    IRParaSetupCancel.ChickImage = Resources.ok2;
                    BackColor = LibControls.CControlsStyle.color_Black;
                    break;
                //淡蓝经典
                case LibControls.ColorStyle.BlueBlack:
                    this.color1 = LibControls.CControlsStyle.color_Blue1;
                    this.color2 = LibControls.CControlsStyle.color_Black;
                    BackColor = LibControls.CControlsStyle.color_Black;
                    break;
                // 闪橙眩蓝
                case LibControls.ColorStyle.BlueOrange:
                    this.color1 = LibControls.CControlsStyle.color_Orange;
                    this.color2 = LibControls.CControlsStyle.color_Blue2;
                    BackColor = LibControls.CControlsStyle.color_Blue1;
                    break;
                //深蓝兰盾
                case LibControls.ColorStyle.BlueBlue:
                    this.color1 = LibControls.CControlsStyle.color_DarkBlue;
                    this.color2 = LibControls.CControlsStyle.color_Black;
                    break;
                //浅橙新体验
                case LibControls.ColorStyle.OrangeWhite:
                    this.color1 = LibControls.CControlsStyle.color_LightOrange;
                    this.color2 = LibControls.CControlsStyle.color_Blue3;
                    break;
                default:
                    break;
            }

            // Whichever case matched, the style is then passed on to the combo boxes, menus and
            // spinners.
            cColorComboBox1.StyleColor = styleColor;
            cColorComboBox2.StyleColor = styleColor;
            RestrainedlyColor.StyleColor = styleColor;
            EqualTempColor.StyleColor = styleColor;

            buttonUser1.ForeColor = buttonUser2.ForeColor = buttonUser3.ForeColor = buttonUser4.ForeColor = buttonUser5.ForeColor = color1;
            cMenuStrips_barGraphControl.StyleColor = styleColor;
            cMenuStrips_LineGraphControl.StyleColor = styleColor;
            cMenuStrips_table.StyleColor = styleColor;
            cMenuStrips_bitmap.StyleColor = styleColor;

            cColorComboBox_dengwenRect.StyleColor = cColorComboBox_dengwenRect2.StyleColor = styleColor;

            NumericUpDownEx t;
            // Only direct children of the five panels are recoloured. The type test requires
            // exactly NumericUpDownEx, so a spinner nested in another container, or one of a
            // derived type, keeps its old colours.
            foreach (Control _t in panel3.Controls)
            {
                if (_t.GetType() == (new NumericUpDownEx()).GetType())
                {
                    t = _t as NumericUpDownEx;
                    t.BaseColor = this.color1;
                    t.BorderColor = color1;
                }
            }

            foreach (Control _t in leveSpabpanel.Controls)
            {
                if (_t.GetType() == (new NumericUpDownEx()).GetType())
                {
                    t = _t as NumericUpDownEx;
                    t.BaseColor = this.color1;
                    t.BorderColor = color1;
                }
            }

            foreach (Control _t in panel5.Controls)
            {
                if (_t.GetType() == (new NumericUpDownEx()).GetType())
                {
                    t = _t as NumericUpDownEx;
                    t.BaseColor = this.color1;
                    t.BorderColor = color1;
                }
            }

            foreach (Control _t in panel6.Controls)
            {
                if (_t.GetType() == (new NumericUpDownEx()).GetType())
                {
                    t = _t as NumericUpDownEx;
                    t.BaseColor = this.color1;
                    t.BorderColor = color1;
                }
            }
            foreach (Control _t in panel_SubObjectProperty.Controls)
            {
                if (_t.GetType() == (new NumericUpDownEx()).GetType())
                {
                    t = _t as NumericUpDownEx;
                    t.BaseColor = this.color1;
                    t.BorderColor = color1;
                }
            }
        }
        #endregion

        /// <summary>
        /// Mirrors a selection made on the image box into the measurement list, but only in point
        /// tool mode. A negative index means no selection and is ignored. An index at or beyond the
        /// list's item count throws, since nothing here catches it.
        /// </summary>
        private void irImageBox1_ListViewChangeSelectIndex(int selectIndex)
        {
            if (selectIndex < 0)
            {
                return;
            }

            if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.point)
            {
                printableListView1.Items[selectIndex].Selected = true;
                printableListView1.Items[selectIndex].Focused = true;
                printableListView1.Items[selectIndex].EnsureVisible();
            }
        }

        private void printableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selected row, or -1 when there is none, is passed to the image box so both
            // views show the same object.
            int ListItemSelectIndex = -1;
            if (printableListView1.SelectedIndices == null || printableListView1.SelectedIndices.Count < 1)
            {
                ListItemSelectIndex = -1;
            }
            else
            {
                ListItemSelectIndex = printableListView1.SelectedIndices[0];
            }
            irImageBox1.ListViewSelectIndex = ListItemSelectIndex;

            // With no selection the property panel is disabled, and the spinners keep their last
            // values.
            if (ListItemSelectIndex < 0)
            {
                panel_SubObjectProperty.Enabled = false;
                return;
            }
            else
            {
                panel_SubObjectProperty.Enabled = true;
            }

            try
            {
                // Point rows keep emissivity and the other values two columns earlier than line and
                // rectangle rows (column 2 instead of 4). The unit suffixes °, C, F, K,
                // % and m/ft are trimmed before parsing.
                if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.point || irImageBox1.ButtonState == analysisToolButtons.Point)
                {
                    // The three blocks are not exclusive: if ToolMode and ButtonState name
                    // different tools, more than one block runs and the last matching one sets the
                    // spinners. Trimming example: "25.4 °C" loses the trailing C, ° and space and
                    // parses as 25.4, and "3.0 ft" becomes 3.0.
                    buttonUser4.Text = printableListView1.SelectedItems[0].Text;
                    // decimal.Parse uses the current culture, and a parsed value outside a
                    // spinner's Minimum to Maximum range throws. Either error jumps to the catch,
                    // so the spinners after the failing one keep their previous values.
                    numericUpDownEx5.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[2].Text);
                    numericUpDownEx4.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[4].Text.TrimEnd("°C F K".ToCharArray()));
                    numericUpDownEx3.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[3].Text.TrimEnd("°C F K".ToCharArray()));
                    numericUpDownEx1.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[5].Text.TrimEnd("%".ToCharArray()));
                    numericUpDownEx2.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[6].Text.TrimEnd("m ft".ToCharArray()));
                }

                if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.line || irImageBox1.ButtonState == analysisToolButtons.Line)
                {
                    buttonUser4.Text = printableListView1.SelectedItems[0].Text;
                    numericUpDownEx5.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[4].Text);
                    numericUpDownEx4.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[6].Text.TrimEnd("°F K C".ToCharArray()));
                    numericUpDownEx3.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[5].Text.TrimEnd("°F K C".ToCharArray()));
                    numericUpDownEx1.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[7].Text.TrimEnd("%".ToCharArray()));
                    numericUpDownEx2.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[8].Text.TrimEnd("m ft".ToCharArray()));
                }
                if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.rectangle || irImageBox1.ButtonState == analysisToolButtons.Rectangle)
                {
                    // Rectangle rows use the same column layout as line rows.
                    buttonUser4.Text = printableListView1.SelectedItems[0].Text;
                    numericUpDownEx5.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[4].Text);
                    numericUpDownEx4.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[6].Text.TrimEnd("°F K C".ToCharArray()));
                    numericUpDownEx3.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[5].Text.TrimEnd("°F K C".ToCharArray()));
                    numericUpDownEx1.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[7].Text.TrimEnd("%".ToCharArray()));
                    numericUpDownEx2.Value = decimal.Parse(printableListView1.SelectedItems[0].SubItems[8].Text.TrimEnd("m ft".ToCharArray()));
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine("!Error in Out of Exception -->" + exc);
            }
        }
    }
}
