/*
 * Converts temperatures shown across the thermal view's settings panels, isotherm range boxes and
 * colour bars between Celsius, Fahrenheit and Kelvin, and drives the automatic and manual
 * level/span adjustment that redraws the image and rebuilds a five-band bar graph.
 * ConvertTemperatureUnit works in one of two ways. With WithTime it rebuilds values from the
 * analyzer's default setup in the current unit. Otherwise it converts what a control already shows
 * from _oldTemperature to _temperature through ConvertValue, which always passes through Celsius.
 * LevelSpanMaxAdjust_ValueChanged turns the range back into Celsius for the analyzer, splits it
 * into fifths for the bar graph and colour bands, then applies the range to the isotherm bounds
 * and colour bars through LevelSpanMaxAdjust_MouseUp. The palette combo box reruns that handler,
 * and the remaining members show, save, reset and zoom the visible-light image in VisualImageBox.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;
using System.Resources;
using LibControls;
using ZedGraph;
using System.Drawing.Printing;

namespace VelleRia
{
	public partial class IRControl1 : UserControl
	{
        /// <summary>
        /// temp unit convert
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="time"></param>
        public void ConvertTemperatureUnit(ConvertControl ctrl, ConvertTime time)
        {
            // With WithTime, values come from the analyzer's default setup, treated as Celsius and
            // converted once to the current unit. With any other value, each control's shown
            // number is converted from the previous unit to the current one.
            if (time == ConvertTime.WithTime)
            {
                // convert time, convert Setting value
                float Env = IrAnalyze.DefaulIRParaSetup.Env;
                float Reflec = IrAnalyze.DefaulIRParaSetup.Reflec;
                // The displayed range runs from the default level to level plus span, and both
                // ends go through ADToTemp with jubing to become temperatures.
                float max = IrAnalyze.ADToTemp(jubing, IrAnalyze.defaultLevelSpan.Level + IrAnalyze.defaultLevelSpan.Span);
                float min = IrAnalyze.ADToTemp(jubing, (int)IrAnalyze.defaultLevelSpan.Level);
                // Celsius has no case because the values are already in it. F applies 1.8x+32, so
                // 25 becomes 77. K adds 273.15, so 25 becomes 298.15.
                switch (this._temperature)
                {
                    case TemperatureEnum.F:
                        Env = Env * 1.8f + 32;
                        Reflec = Reflec * 1.8f + 32f;
                        max = max * 1.8f + 32f;
                        min = min * 1.8f + 32f;
                        break;
                    case TemperatureEnum.K:
                        Env += 273.15f;
                        Reflec = Reflec + 273.15f;
                        max += 273.15f;
                        min += 273.15f;
                        break;
                }

                // Only the target named by ctrl is updated, so refreshing several parts of the
                // view takes one call per target.
                switch (ctrl)
                {
                    case ConvertControl.GlobalSettingPanel:
                        envNuneric.Value = (decimal)Env;
                        envNuneric.unitText = this._temperatureUnit;
                        reflecNuneric.Value = (decimal)Reflec;
                        reflecNuneric.unitText = this._temperatureUnit;
                        break;
                    case ConvertControl.LocalSettingPanel:
                        numericUpDownEx4.Value = (decimal)Env;
                        numericUpDownEx4.unitText = this._temperatureUnit;
                        numericUpDownEx3.Value = (decimal)Reflec;
                        numericUpDownEx3.unitText = this._temperatureUnit;
                        break;
                    case ConvertControl.ColorTool:
                        setColorPictureBoxTemp(max, min);
                        break;
                    case ConvertControl.AdjustSettingTool:
                        // The third argument is true here and false when automatic adjustment is
                        // switched on.
                        setmaxandminnum(max, min, true);             
                        break;
                    case ConvertControl.IrImage:
                        if (IrAnalyze == null)
                        {
                            break;
                        }
                        // The palette goes back to index 0, the same index space the palette combo
                        // box writes into ColorType, before the image is redrawn.
                        IrAnalyze.ColorType = 0;
                        updataImage();
                        break;
                    case ConvertControl.AdjustView:
                        if (IrAnalyze == null)
                        {
                            break;
                        }
                        IrAnalyze.ColorType = 0;
                        // The adjust view gets the analyzer itself and the unit label, so it can
                        // show values in the current unit.
                        irAdjust1.analyzehead = IrAnalyze;
                        irAdjust1.unitText = this._temperatureUnit;                      
                        break;

                }
            }
            else
            {
                // Each converted box keeps its own value and only moves it into the new unit, so
                // values the user typed survive a unit change.
                switch (ctrl)
                {
                    case ConvertControl.GlobalSettingPanel:
                        // An empty Text means the box has nothing to convert, so it is left
                        // untouched, including its unit label.
                        if (envNuneric.Text != "")
                        {
                            envNuneric.unitText = this._temperatureUnit;
                            float evn = (float)envNuneric.Value;
                            // Argument order is new unit first, then old unit. Going from F to C,
                            // 77 becomes (77-32)/1.8 = 25.
                            float value = ConvertValue(_temperature, _oldTemperature, evn);
                            envNuneric.Value = (decimal)value;
                        }
                        if (reflecNuneric.Text != "")
                        {
                            reflecNuneric.unitText = this._temperatureUnit;
                            float reflec = (float)reflecNuneric.Value;
                            float value1 = ConvertValue(_temperature, _oldTemperature, reflec);
                            reflecNuneric.Value = (decimal)value1;
                        }
                        break;
                    case ConvertControl.LocalSettingPanel:
                        if (numericUpDownEx4.Text != "")
                        {
                            numericUpDownEx4.unitText = this._temperatureUnit;
                            float evn2 = (float)numericUpDownEx4.Value;
                            float value2 = ConvertValue(_temperature, _oldTemperature, evn2);
                            numericUpDownEx4.Value = (decimal)value2;
                        }
                        if (numericUpDownEx3.Text != "")
                        {
                            numericUpDownEx3.unitText = this._temperatureUnit;
                            float reflec2 = (float)numericUpDownEx3.Value;
                            float value3 = ConvertValue(_temperature, _oldTemperature, reflec2);
                            numericUpDownEx3.Value = (decimal)value3;
                        }
                        break;
                    case ConvertControl.AdjustSettingTool:                        
                        if (EqualTempMinTemp.Text != "")
                        {
                            // The value is read before the bounds are converted, since a new
                            // bound would clamp it, and is set once the range is in the new unit.
                            float v = ConvertValue(_temperature, _oldTemperature, (float)EqualTempMinTemp.Value);
                            // Both bounds are converted with the same increasing formula, so a
                            // converted Minimum stays at or below the converted Maximum. In C to
                            // F, 0..100 becomes 32..212.
                            float min = (float)EqualTempMinTemp.Minimum;
                            float value = ConvertValue(_temperature, _oldTemperature, min);
                            EqualTempMinTemp.Minimum = (decimal)value;
                            float max = (float)EqualTempMinTemp.Maximum;
                            float value1 = ConvertValue(_temperature, _oldTemperature, max);
                            EqualTempMinTemp.Maximum = (decimal)value1;
                            EqualTempMinTemp.Value = (decimal)v;
                        }
                        if (EqualTempMaxTemp.Text != "")
                        {
                            float v = ConvertValue(_temperature, _oldTemperature, (float)EqualTempMaxTemp.Value);
                            float min2 = (float)EqualTempMaxTemp.Minimum;
                            float value2 = ConvertValue(_temperature, _oldTemperature, min2);
                            EqualTempMaxTemp.Minimum = (decimal)value2;
                            float max2 = (float)EqualTempMaxTemp.Maximum;
                            float value3 = ConvertValue(_temperature, _oldTemperature, max2);
                            EqualTempMaxTemp.Maximum = (decimal)value3;
                            EqualTempMaxTemp.Value = (decimal)v;
                        }
                        if (RestrainedlyMinTemp.Text != "")
                        {
                            float v = ConvertValue(_temperature, _oldTemperature, (float)RestrainedlyMinTemp.Value);
                            float min3 = (float)RestrainedlyMinTemp.Minimum;
                            float value4 = ConvertValue(_temperature, _oldTemperature, min3);
                            RestrainedlyMinTemp.Minimum = (decimal)value4;
                            float max3 = (float)RestrainedlyMinTemp.Maximum;
                            float value5 = ConvertValue(_temperature, _oldTemperature, max3);
                            RestrainedlyMinTemp.Maximum = (decimal)value5;
                            RestrainedlyMinTemp.Value = (decimal)v;
                        }
                        if (RestrainedlyMaxTemp.Text != "")
                        {
                            float v = ConvertValue(_temperature, _oldTemperature, (float)RestrainedlyMaxTemp.Value);
                            float min4 = (float)RestrainedlyMaxTemp.Minimum;
                            float value6 = ConvertValue(_temperature, _oldTemperature, min4);
                            RestrainedlyMaxTemp.Minimum = (decimal)value6;
                            float max4 = (float)RestrainedlyMaxTemp.Maximum;
                            float value7 = ConvertValue(_temperature, _oldTemperature, max4);
                            RestrainedlyMaxTemp.Maximum = (decimal)value7;
                            RestrainedlyMaxTemp.Value = (decimal)v;
                        }
                        // The two range boxes have their values converted without touching their
                        // bounds.
                        if (LevelSpanMinAdjust.Text != "")
                        {
                            float value7 = (float)LevelSpanMinAdjust.Value;
                            float value8 = ConvertValue(_temperature, _oldTemperature, value7);
                            LevelSpanMinAdjust.Value = (decimal)value8;
                        }
                        if (LevelSpanMaxAdjust.Text != "")
                        {
                            float value9 = (float)LevelSpanMaxAdjust.Value;
                            float value10 = ConvertValue(_temperature, _oldTemperature, value9);
                            LevelSpanMaxAdjust.Value = (decimal)value10;
                        }
                        if (colorpicturebox1.MinTemp != null)
                        {
                            string minTemp = "";
                            // The colour bar's label holds a number followed by a unit suffix.
                            // Trimming degree signs, spaces, C, F and K from the end leaves the
                            // number, so "25.0°C" parses to 25, becomes 77 in F and is written
                            // back as "77.0" with the new unit.
                            float a6 =(float)float.Parse(colorpicturebox1.MinTemp.TrimEnd("° C F K".ToCharArray()));
                            float a7 = ConvertValue(_temperature, _oldTemperature, (float)a6 );
                            minTemp = a7.ToString("F1") + this._temperatureUnit;

                            // The bar and its label get the same string, so they show the same
                            // text.
                            colorpicturebox1.MinTemp = minTemp;
                            LabelMinTemp.Text = minTemp;
                        }
                        if (colorpicturebox1.MaxTemp != null)
                        {
                            string maxTemp ="";
                            float a6 =(float)float.Parse(colorpicturebox1.MaxTemp.TrimEnd("° C F K".ToCharArray()));
                            maxTemp = ConvertValue(_temperature, _oldTemperature, (float)a6 ).ToString("F1") + this._temperatureUnit;

                            colorpicturebox1.MaxTemp = maxTemp;
                            LabelMaxTemp.Text = maxTemp;
                        }
                        break;
                    case ConvertControl.AdjustView:
                        // The adjust view only needs the new unit label here. DotView has nothing
                        // to convert.
                        irAdjust1.unitText = this._temperatureUnit;
                        break;
                    case ConvertControl.DotView:
                        break;
                    case ConvertControl.ColorTool:
                        // All six bars take the converted range and isotherm bands, as after a
                        // manual range change.
                        setColorPictureBoxTemp((float)LevelSpanMaxAdjust.Value, (float)LevelSpanMinAdjust.Value);
                        break;
                }
            }
            // Emissivity and humidity have no temperature unit, so they are reloaded from the
            // defaults only in the WithTime case.
            if (time == ConvertTime.WithTime)// update emiss and humid values
            {
                emissNuneric.Value = (decimal)IrAnalyze.DefaulIRParaSetup.Emiss;
                // Humidity is held as a fraction and shown as a percentage, so 0.6 appears as 60
                // with a % label.
                humidNumeric.Value = (decimal)IrAnalyze.DefaulIRParaSetup.Humid * 100;

                numericUpDownEx5.Value = (decimal)IrAnalyze.DefaulIRParaSetup.Emiss;
                numericUpDownEx1.Value = (decimal)IrAnalyze.DefaulIRParaSetup.Humid * 100;
                humidNumeric.unitText = "%";
                numericUpDownEx1.unitText = "%";
            }
        }
        /// <summary>
        /// Converts in two steps: the old unit is turned into Celsius, then Celsius is turned into
        /// the current unit. F to K with 212 gives (212-32)/1.8 = 100, then 100 + 273.15 = 373.15.
        /// When both units are the same, the input comes back apart from float rounding.
        /// </summary>
        private float ConvertValue(TemperatureEnum current, TemperatureEnum old, float temp)
        {
            float value = temp;
            switch (old)
            {
                case TemperatureEnum.F:
                    value = (value - 32) / 1.8f;
                    break;
                case TemperatureEnum.K:
                    value-= 273.15f;
                    break;
                case TemperatureEnum.C:
                    break;
            }

            switch (current)
            {
                case TemperatureEnum.F:
                    value = value * 1.8f+32;
                    break;
                case TemperatureEnum.K:
                    value += 273.15f;
                    break;
                case TemperatureEnum.C:
                    break;
            }
            return value;
        }
        /// <summary>
        /// Every unit other than Meter is handled as feet. A non-meter old value is divided by
        /// 3.28084 to get meters, and a non-meter target multiplies by it. So 10 m becomes 32.8084
        /// ft, and feet to feet returns the input apart from rounding.
        /// </summary>
        private float ConvertValue(LengthEnum current, LengthEnum old, float len)
        {
            float value = len;
            if (old != LengthEnum.Meter)
                value = value / 3.28084f;
            if (current != LengthEnum.Meter)
                value  = value* 3.28084f;
            return value;
        }	
        private void toolStripMenuItem_cancelSelect_Click(object sender, EventArgs e)
		{

		}

		private void printableListView1_MouseEnter(object sender, EventArgs e)
		{
			
		}

		private void printableListView1_MouseLeave(object sender, EventArgs e)
		{
			
		}

		private void ListViewButton_Point_Click(object sender, EventArgs e)
		{
		   
		}

		private void ListViewButton_Line_Click(object sender, EventArgs e)
		{
		  
		}

    

		private void ListViewButton_Rect_Click(object sender, EventArgs e)
		{
		 
		}

        /// <summary>
        /// Tabs 0, 1 and 2 pick the point, line and rectangle tool as if the matching curve-tool
        /// button had been pressed. The chosen button shows its ChickImage, while the other two and
        /// buttonUser_all go back to their Image. Any other tab index changes nothing.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            int selectID = this.tabControl1.SelectedIndex;
            switch (selectID)
            {
                case 0:
                    curvetoolControl1_ButtonChick(curvetoolControl1, curvetoolControl.CurveToolButtonStype.point);
                    tabControl1.SelectedTab.BackColor = System.Drawing.Color.Blue;
                    tabControl1.SelectedTab.UseVisualStyleBackColor = true;
                    this.curvetoolControl1.point.BackgroundImage = this.curvetoolControl1.point.ChickImage;
                    this.curvetoolControl1.line.BackgroundImage = this.curvetoolControl1.line.Image;
                    this.curvetoolControl1.rectangle.BackgroundImage = this.curvetoolControl1.rectangle.Image;
                    this.curvetoolControl1.buttonUser_all.BackgroundImage = this.curvetoolControl1.buttonUser_all.Image;
                    break;
                case 1:
                    curvetoolControl1_ButtonChick(curvetoolControl1, curvetoolControl.CurveToolButtonStype.line);
                    tabControl1.SelectedTab.BackColor = System.Drawing.Color.Blue;
                    tabControl1.SelectedTab.UseVisualStyleBackColor = true;
                    this.curvetoolControl1.line.BackgroundImage = this.curvetoolControl1.line.ChickImage;
                    this.curvetoolControl1.point.BackgroundImage = this.curvetoolControl1.point.Image;
                    this.curvetoolControl1.rectangle.BackgroundImage = this.curvetoolControl1.rectangle.Image;
                    this.curvetoolControl1.buttonUser_all.BackgroundImage = this.curvetoolControl1.buttonUser_all.Image;
                    break;
                case 2:
                    curvetoolControl1_ButtonChick(curvetoolControl1, curvetoolControl.CurveToolButtonStype.rectangle);
                    tabControl1.SelectedTab.BackColor = System.Drawing.Color.Blue;
                    tabControl1.SelectedTab.UseVisualStyleBackColor = true;
                    this.curvetoolControl1.rectangle.BackgroundImage = this.curvetoolControl1.rectangle.ChickImage;
                    this.curvetoolControl1.point.BackgroundImage = this.curvetoolControl1.point.Image;
                    this.curvetoolControl1.line.BackgroundImage = this.curvetoolControl1.line.Image;
                    this.curvetoolControl1.buttonUser_all.BackgroundImage = this.curvetoolControl1.buttonUser_all.Image;
                    break;
            }
        }

        private void cColorComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Without an analyzer the whole palette change is skipped, including the colour bars.
            if (IrAnalyze != null)
            {
                // The combo box index is used directly as the analyzer's ColorType, and the image
                // is redrawn with it.
                IrAnalyze.ColorType = cColorComboBox2.SelectedIndex;
                updataImage();

                // The adjust view and all six colour bars take the same palette index as the
                // image, so they stay consistent.
                irAdjust1.ColorData = irAdjustColorPalette.gettColorData(this.cColorComboBox2.SelectedIndex);

                this.colorpicturebox1.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox1.Invalidate();

                this.colorpicturebox2.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox2.Invalidate();

                this.colorpicturebox3.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox3.Invalidate();

                this.colorpicturebox4.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox4.Invalidate();

                this.colorpicturebox5.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox5.Invalidate();

                this.colorpicturebox6.ColorIndex = this.cColorComboBox2.SelectedIndex;
                this.colorpicturebox6.Invalidate();
                // Rerunning the range handler with null arguments reads colorpicturebox1.ColorArr
                // again to refill the bar graph bands. In manual mode it also redraws the image.
                LevelSpanMaxAdjust_ValueChanged(null, null);
            }
		}
        /// <summary>
        /// 自动调节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoCheckBoxAdjust_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the auto and hand check boxes, which act as a pair: checking one clears
            // the other, and the box checked last can't be unchecked by clicking it.
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == true)
            {
                // lastcheckbox is set before the other box is cleared. Clearing the other box
                // fires this handler again for it with Checked false, and that call must see a
                // different lastcheckbox so it does not re-check the box being cleared.
                lastcheckbox = cb;
                if (cb == AutoCheckBoxAdjust)
                {
                    cb.Checked = true;
                    LevelSpanMaxAdjust.Enabled = false;
                    LevelSpanMinAdjust.Enabled = false;
                    HandCheckBoxAdjust.Checked = false;
                    // In automatic mode the range boxes are locked and the range comes from the
                    // analyzer's default level and span, converted into the current unit as in
                    // ConvertTemperatureUnit.
                    IrAnalyze.IRProcessMode = true;
                    float max = IrAnalyze.ADToTemp(jubing, IrAnalyze.defaultLevelSpan.Level + IrAnalyze.defaultLevelSpan.Span);
                    float min = IrAnalyze.ADToTemp(jubing, (int)IrAnalyze.defaultLevelSpan.Level);                   
                    switch (this._temperature)
                    {
                        case TemperatureEnum.F:
                            max = max * 1.8f + 32f;
                            min = min * 1.8f + 32f;
                            break;
                        case TemperatureEnum.K:
                            max += 273.15f;
                            min += 273.15f;
                            break;
                    }
                    // Colour bars, image and range boxes are all refreshed, so every view shows
                    // the automatic range.
                    setColorPictureBoxTemp(max, min);
                    updataImage();               
                    setmaxandminnum(max, min, false);                    
                }
                else if (cb == HandCheckBoxAdjust)//调节功能
                {
                    cb.Checked = true;
                    // Manual mode unlocks the two range boxes. The image only follows them from
                    // the next range change.
                    LevelSpanMinAdjust.Enabled = true;
                    LevelSpanMaxAdjust.Enabled = true;
                    AutoCheckBoxAdjust.Checked = false;
                }
               
            }
            else
            {
                // Unchecking the active box checks it again, so clicking it can't leave both boxes
                // unchecked.
                if (lastcheckbox == cb)
                {
                    cb.Checked = true;
                }
            }

        }
          /// <summary>
        /// 手动调节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LevelSpanMaxAdjust_MouseUp(object sender, MouseEventArgs e)
        {
            // Sets the four isotherm boxes' bounds to the current range, which keeps their values
            // inside it. The colour bars are then redrawn for that range. The range handler also
            // calls this method at its end.
            EqualTempMaxTemp.Maximum = EqualTempMinTemp.Maximum
                 = RestrainedlyMinTemp.Maximum
                 = RestrainedlyMaxTemp.Maximum
                 = (decimal)LevelSpanMaxAdjust.Value;
            EqualTempMaxTemp.Minimum = EqualTempMinTemp.Minimum
                 = RestrainedlyMinTemp.Minimum
                 = RestrainedlyMaxTemp.Minimum
                 = (decimal)LevelSpanMinAdjust.Value;
            this.setColorPictureBoxTemp((float)LevelSpanMaxAdjust.Value, (float)LevelSpanMinAdjust.Value);
        }

        private void LevelSpanMaxAdjust_ValueChanged(object sender, EventArgs e)
        {
            // Nothing happens while IsConverting is true, so no image redraw, graph rebuild or
            // bound change occurs during that time.
            if (IsConverting == false)
            {
                decimal a = 0, b = 0;
                // a and b hold the range in Celsius for the analyzer. In F, 212 gives
                // (212-32)*0.1/0.18 = 100, and in K, 373.15 gives 100.
                switch (this._temperature)
                {
                    case TemperatureEnum.C:
                        a = LevelSpanMaxAdjust.Value;
                        b = LevelSpanMinAdjust.Value;
                        break;
                    case TemperatureEnum.F:
                        a = (LevelSpanMaxAdjust.Value - 32) * 0.1m / 0.18m;
                        b = (LevelSpanMinAdjust.Value - 32) * 0.1m / 0.18m;
                        break;
                    case TemperatureEnum.K:
                        a = LevelSpanMaxAdjust.Value - 273.15m;
                        b = LevelSpanMinAdjust.Value - 273.15m;
                        break;
                }
                try
                {
                    // The maximum must stay at least one unit above the minimum. With min 20 and
                    // max 20.5, max is raised to 21 and this call returns, so the rest of the
                    // update only runs once the gap is wide enough.
                    if (LevelSpanMaxAdjust.Value < LevelSpanMinAdjust.Value + 1)
                    {
                        LevelSpanMaxAdjust.Value = LevelSpanMinAdjust.Value + 1;
                        return;
                    }
                    else
                    {
                        if (HandCheckBoxAdjust.Checked == true)//调节功能改变图像
                        {
                            // Only manual mode pushes the Celsius range into the analyzer and
                            // redraws the image. In automatic mode the graph and bars are still
                            // rebuilt.
                            IrAnalyze.handimagedata(jubing, (double)a, (double)b);
                            updataImage();
                        }
                        // The range is cut into five equal bands. With min 20 and max 45 the step
                        // is 5, giving boundaries 25, 30, 35, 40, and 45, the last of which equals
                        // the maximum.
                        float maxnum = (float)((LevelSpanMaxAdjust.Value - LevelSpanMinAdjust.Value) / 5);
                        float mintemp2 = (float)LevelSpanMinAdjust.Value + maxnum;
                        float mintemp3 = mintemp2 + maxnum;
                        float mintemp4 = mintemp3 + maxnum;
                        float mintemp5 = mintemp4 + maxnum;

                        // The old curves are cleared, then one bar per band is added with an empty
                        // point list and a legend label built from the boundaries and the unit.
                        barGraph.CurveList.Clear();
                        PointPairList expo = new PointPairList();
                        PointPairList expo1 = new PointPairList();
                        PointPairList expo2 = new PointPairList();
                        PointPairList expo3 = new PointPairList();
                        PointPairList expo4 = new PointPairList();

                        BarItem bar1 = this.barGraphControl.GraphPane.AddBar(mintemp2 + " - " + this._temperatureUnit, expo, Color.Blue);
                        BarItem bar2 = this.barGraphControl.GraphPane.AddBar(mintemp2 + " - " + mintemp3 + this._temperatureUnit, expo1, Color.Red);
                        BarItem bar3 = this.barGraphControl.GraphPane.AddBar(mintemp3 + " - " + mintemp4 + this._temperatureUnit, expo2, Color.Green);
                        BarItem bar4 = this.barGraphControl.GraphPane.AddBar(mintemp4 + " - " + mintemp5 + this._temperatureUnit, expo3, Color.Yellow);
                        BarItem bar5 = this.barGraphControl.GraphPane.AddBar((mintemp5 + maxnum) + " - " + this._temperatureUnit, expo4, Color.Violet);

                        // The five upper boundaries are stored as text in showtempList before
                        // barGraphControl_Resize runs.
                        this.showtempList[0] = mintemp2.ToString();
                        this.showtempList[1] = mintemp3.ToString();
                        this.showtempList[2] = mintemp4.ToString();
                        this.showtempList[3] = mintemp5.ToString();
                        this.showtempList[4] = (mintemp5 + maxnum).ToString();
                        this.barGraphControl_Resize(null, null);

                        //设置颜色区间
                        int[,] colorarr = this.colorpicturebox1.ColorArr;
                        int colorr = colorarr[0, 0];
                        int colorg = colorarr[0, 1];
                        int colorb = colorarr[0, 2];
                        Color color1 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[25, 0];
                        colorg = colorarr[25, 1];
                        colorb = colorarr[25, 2];
                        Color color2 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[51, 0];
                        colorg = colorarr[51, 1];
                        colorb = colorarr[51, 2];
                        Color color3 = Color.FromArgb(colorr, colorg, colorb);
                        // Each band's fill uses three palette entries: its first, middle and last
                        // row. The bands cover rows 0–51, 52–103, 104–155, 156–207 and 208–255, so
                        // each bar shows its slice of the palette.
                        bar1.Bar.Fill = new Fill(color1, color2, color3);

                        colorr = colorarr[52, 0];
                        colorg = colorarr[52, 1];
                        colorb = colorarr[52, 2];
                        Color color4 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[77, 0];
                        colorg = colorarr[77, 1];
                        colorb = colorarr[77, 2];
                        Color color5 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[103, 0];
                        colorg = colorarr[103, 1];
                        colorb = colorarr[103, 2];
                        Color color6 = Color.FromArgb(colorr, colorg, colorb);
                        bar2.Bar.Fill = new Fill(color4, color5, color6);


                        colorr = colorarr[104, 0];
                        colorg = colorarr[104, 1];
                        colorb = colorarr[104, 2];
                        Color color7 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[129, 0];
                        colorg = colorarr[129, 1];
                        colorb = colorarr[129, 2];
                        Color color8 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[155, 0];
                        colorg = colorarr[155, 1];
                        colorb = colorarr[155, 2];
                        Color color9 = Color.FromArgb(colorr, colorg, colorb);
                        bar3.Bar.Fill = new Fill(color7, color8, color9);

                        colorr = colorarr[156, 0];
                        colorg = colorarr[156, 1];
                        colorb = colorarr[156, 2];
                        Color color10 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[181, 0];
                        colorg = colorarr[181, 1];
                        colorb = colorarr[181, 2];
                        Color color11 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[207, 0];
                        colorg = colorarr[207, 1];
                        colorb = colorarr[207, 2];
                        Color color12 = Color.FromArgb(colorr, colorg, colorb);
                        bar4.Bar.Fill = new Fill(color10, color11, color12);

                        colorr = colorarr[208, 0];
                        colorg = colorarr[208, 1];
                        colorb = colorarr[208, 2];
                        Color color13 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[233, 0];
                        colorg = colorarr[233, 1];
                        colorb = colorarr[233, 2];
                        Color color14 = Color.FromArgb(colorr, colorg, colorb);

                        colorr = colorarr[255, 0];
                        colorg = colorarr[255, 1];
                        colorb = colorarr[255, 2];
                        Color color15 = Color.FromArgb(colorr, colorg, colorb);
                        bar5.Bar.Fill = new Fill(color13, color14, color15);

                        BarItem.CreateBarLabels(barGraphControl.GraphPane,false,"f1");
                        BarItem.CreateBarLabels(barGraphControl.GraphPane, false, null);

                        // Once the graph is rebuilt, the image box reloads its data and the new
                        // range is applied to the isotherm bounds and colour bars.
                        this.irImageBox1.UpdateData();
                        this.LevelSpanMaxAdjust_MouseUp(null, null);
                    }
                }
                catch
                {
                    // Any exception in the update, such as from the analyzer or the palette array,
                    // is caught here and only a console message is written, so the handler never
                    // throws.
                    Console.WriteLine("   ");
                    Console.WriteLine("！！！文件IRControl1.cs 行号:3794 有错误！！！");
                    Console.WriteLine("   ");
                }

            }
        }

        private void VisualImageButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Setting the image stores it in backImage and tempBackImage and shows it rotated by the
        /// current rotateAngle. A null value clears the box without rotating.
        /// </summary>
        [Description("图片框背景图片")]
        [Category("CControls")]
        public Image BackImage
        {
            get { return this.backImage; }
            set
            {
                this.backImage = value;
                VisualImageBox.cPictureBox_image.Image = backImage;
                tempBackImage = backImage;
                if (backImage != null)
                {
                    VisualImageBox.cPictureBox_image.Image = LibControls.CControlsStyle.RotateImage(backImage, rotateAngle);
                }
                VisualImageBox.Invalidate(true);
            }
        }

        /// <summary>
        /// A null value is stored but leaves the box's DrawImage as it was, so the last image stays
        /// on screen.
        /// </summary>
        [Category("CControls")]
        [Description("图片框显示的图片")]
        public Image MainImage
        {
            get { return this.mainImage; }
            set
            {
                this.mainImage = value;
                if (mainImage != null)
                {
                    this.VisualImageBox.DrawImage = mainImage;
                    this.VisualImageBox.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// 可见光界面保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSave_VisualImage_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The visible box is captured first, then copied into a new bitmap offset by the
                // box's pan point, so the saved file matches what is on screen. The file format
                // follows the chosen filter: 1 is JPEG, 2 is BMP and 3 is PNG.
                Bitmap bt = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);

                VisualImageBox.DrawToBitmap(bt, VisualImageBox.ClientRectangle);
                Bitmap newimage = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
                Graphics g = Graphics.FromImage(newimage);

                Rectangle destRect = VisualImageBox.ClientRectangle;
                Rectangle srcRect = new Rectangle(VisualImageBox.ClientRectangle.X, VisualImageBox.ClientRectangle.Y, VisualImageBox.ClientRectangle.Width, VisualImageBox.ClientRectangle.Height);

                // The source rectangle starts at the box's pan point, so a pan of (10, 5) copies
                // the capture from that offset and the saved image is shifted by the same amount.
                Rectangle rect = new Rectangle(VisualImageBox.getRectPoint().X, VisualImageBox.getRectPoint().Y, VisualImageBox.Width, VisualImageBox.Height);
                g.DrawImage(bt, destRect, rect, GraphicsUnit.Pixel);
                newimage.Save(saveFileDialog1.FileName, new[] { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png }[saveFileDialog1.FilterIndex - 1]);
            }
        }
        /// <summary>
        /// 可见光界面 图片复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRestore_VisualImage_Click(object sender, EventArgs e)
        {
            // Restoring resets size, position and rotation, and puts the slider back at 255.
            BinFrom();
            SliderBar_VisualImage.Value = 255;
        }
        /// <summary>
        /// 可见光界面 图片复位
        /// </summary>
        public void BinFrom()
		{
			// Nothing is reset when neither a main nor a background image has been set.
			if( mainImage == null &&backImage==null)
				return ;

			// Sizing the picture box to the container at the origin in stretch mode undoes any
			// zoom or pan, and rotateAngle goes back to 0 before the background is redrawn.
			VisualImageBox.cPictureBox_image.Size=new Size(VisualImageBox.Width,VisualImageBox.Height);
			VisualImageBox.cPictureBox_image.SizeMode=PictureBoxSizeMode.StretchImage;
			VisualImageBox.cPictureBox_image.Location=new Point(0,0);
		   
            rotateAngle =0;
            VisualImageBox.cPictureBox_image.Image =(Image)LibControls.CControlsStyle.RotateImage(backImage, rotateAngle);
            VisualImageBox.Refresh();
		}

        /// <summary>
        /// 可见光界面 图片放大
        /// </summary>
        private void ZoomInVisualImage()
		{
			 // Each call grows the picture box by two pixels in each direction, so 320×240 becomes
			 // 322×242. Its location stays put, so the image grows right and down.
			 int width=VisualImageBox.cPictureBox_image.Width;
			 int height=VisualImageBox.cPictureBox_image.Height;
			 VisualImageBox.cPictureBox_image.Size=new Size(width+2,height+2);
			 VisualImageBox.Refresh();
		}
	}
    
}
