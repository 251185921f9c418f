/*
 * Ties the infrared analysis control's page layout to its temperature palette settings. The
 * PageMode setter shows or hides panels for the report, editor and curve pages and saves a picture
 * of the image box into DrawImages. readDefaultInfo and the OK/Cancel handler turn the default
 * level/span range into temperatures in the display unit. They pass these through
 * setColorPictureBoxTemp to the six palette boxes and through setmaxandminnum to the level/span
 * and band controls. The band handlers keep the controls in the display unit but give IrAnalyze
 * Celsius values, and updataImage then redraws the image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColorPicker;
using CSharpWin;
using IrMeter;
using ZedGraph;
namespace VelleRia
{      
    public partial class IRControl1 : UserControl
    {
        /// <summary>
        /// Report page: saves a picture, hides the whole control and returns before the layout code
        /// at the end. Editor page: shows the adjustment tools and colorpicturebox1. Any other
        /// value takes the curve-page branch, which shows the curve panels and colorpicturebox4. On
        /// the editor and curve pages the setter finishes by recomputing the split and bottom-panel
        /// layout and repainting the image box.
        /// </summary>
        [System.ComponentModel.Description("显示页面"),System.ComponentModel.DefaultValue(typeof(PageStype),"EditorPage")]
        public PageStype PageMode
        {
            get { return pagestype; }
            set
            {
                pagestype = value;
                if (value == PageStype.ReportPage)
                {
                     ///redraw
                    if (irImageBox1.AnalysisMode)
                    {
                        // Runs the curve tool's "all" button handler, then repaints the image box
                        // and its children so that DrawToBitmap picks up the current drawing.
                        curvetoolControl1.buttonUser1_Click(curvetoolControl1.buttonUser_all,null);
                        irImageBox1.Invalidate(true);
                        // The bitmap matches the image box size and captures its client area. It
                        // replaces whatever DrawImages held before.
                        Bitmap bitmap = new Bitmap(irImageBox1.Width,irImageBox1.Height);
                        irImageBox1.DrawToBitmap(bitmap,irImageBox1.ClientRectangle);
                        DrawImages = bitmap;
                    }

                    // The control is hidden and updated before irImageBox1 switches to the report
                    // page. The early return skips the resize and invalidate calls that run for
                    // the other pages.
                    this.Visible = false;
                    this.Update();
                    irImageBox1.PageMode = PageStype.ReportPage; 
                    return;
                }
                else
                    this.Visible = true;
                if (value == PageStype.EditorPage)
                {
                    tableLayout_Curvepanel.Visible = false;
                    panl_CurveTypepanel.Visible = false;
                    irAdjust1.Visible = true;
                    buttonUser1.Visible = true;
                    panel_Bottom_Denweng_Tool.Visible = true;
                    // AnalysisMode is set to true just before the check, so the picture below is
                    // taken in analysis mode. It is switched off again once the picture is stored.
                    irImageBox1.AnalysisMode = true;
                    if (irImageBox1.AnalysisMode)
                    {                        
                        curvetoolControl1.buttonUser1_Click(curvetoolControl1.buttonUser_all,null);
                        irImageBox1.Invalidate(true);
                        Bitmap bitmap = new Bitmap(irImageBox1.Width,irImageBox1.Height);
                        irImageBox1.DrawToBitmap(bitmap,irImageBox1.ClientRectangle);
                        DrawImages = bitmap;
                        irImageBox1.AnalysisMode = false;
                    }
                    PanelLeftAdjustSetting.Visible = true;
                    irImageBox1.PageMode = PageStype.EditorPage;
                    // The editor page attaches the adjust and zoom-out context menus to the image
                    // box and the adjust bar. The curve branch does not touch them.
                    irImageBox1.ContextMenu_Adjust = cMenuStrips_Adjust;
                    irAdjust1.ContextMenu_ZoomOutWindow = cMenuStrips_ZoomOutWindow;
                    // panel10's children and the visible-light image box are shown only when
                    // panel_Right_bottom_11 exists.
                    if (panel_Right_bottom_11 != null)
                    {
                        if (panel10 != null)
                        {
                            foreach (Control item in panel10.Controls)
                            {
                                if (item == null)
                                    return;
                                item.Visible = true;
                            }
                            panel10.Visible = true;
                        }
                        VisualImageBox.Visible = true;
                    }
                    // All six palette boxes get the page mode, but only colorpicturebox1 stays
                    // visible on the editor page.
                    colorpicturebox1.PageMode = PageStype.EditorPage;
                    colorpicturebox2.PageMode = PageStype.EditorPage;
                    colorpicturebox3.PageMode = PageStype.EditorPage;
                    colorpicturebox4.PageMode = PageStype.EditorPage;
                    colorpicturebox5.PageMode = PageStype.EditorPage;
                    colorpicturebox6.PageMode = PageStype.EditorPage;
                    colorpicturebox1.Visible = true;
                    colorpicturebox2.Visible = false;
                    colorpicturebox3.Visible = false;
                    colorpicturebox4.Visible = false;
                    colorpicturebox5.Visible = false;
                    colorpicturebox6.Visible = false;
                    
                }
                else
                {
                    // Curve branch: this is the reverse of the editor layout. AnalysisMode is set
                    // to true and stays on.
                    tableLayout_Curvepanel.Visible = true;
                    panl_CurveTypepanel.Visible = true;
                    irAdjust1.Visible = false;
                    buttonUser1.Visible = false;
                    panel_Bottom_Denweng_Tool.Visible = false;
                    irImageBox1.AnalysisMode = true;

                    // Unlike the editor branch, the picture is taken here without first running
                    // the curve tool's "all" handler.
                    Bitmap bitmap = new Bitmap(irImageBox1.Width,irImageBox1.Height);
                    irImageBox1.DrawToBitmap(bitmap,irImageBox1.ClientRectangle);
                    DrawImages = bitmap;

                    PanelLeftAdjustSetting.Visible = false;
                    irImageBox1.PageMode = PageStype.CurvePage;
                    if (panel_Right_bottom_11 != null)
                    {
                        if (panel10 != null)
                        {
                            foreach (Control item in panel10.Controls)
                            {
                                if (item == null)
                                    return;
                                item.Visible = false;
                            }
                            panel10.Visible = false;
                        }
                        VisualImageBox.Visible = false;
                    }
                    // Only colorpicturebox4 is left visible on the curve page.
                    colorpicturebox1.PageMode = PageStype.CurvePage;
                    colorpicturebox2.PageMode = PageStype.CurvePage;
                    colorpicturebox3.PageMode = PageStype.CurvePage;
                    colorpicturebox4.PageMode = PageStype.CurvePage;
                    colorpicturebox5.PageMode = PageStype.CurvePage;
                    colorpicturebox6.PageMode = PageStype.CurvePage;
                    colorpicturebox1.Visible = false;
                    colorpicturebox2.Visible = false;
                    colorpicturebox3.Visible = false;
                    colorpicturebox4.Visible = true;
                    colorpicturebox5.Visible = false;
                    colorpicturebox6.Visible = false;
                }
                // The layout is recomputed after the panels change visibility, because hidden
                // panels change the space left for the image.
                this.onSetsplitContainer2_Resize();
                this.panel_Right_bottom_11_Resize();                        
                irImageBox1.Invalidate();  
            }
        }

        /// <summary>
        /// 设置调色板的最高最低温度及等温区显示
        /// </summary>
        private void setColorPictureBoxTemp(float maxtemp, float mintemp)
        {
            // Formats both limits with one decimal place plus the current unit suffix, using the
            // current culture. For example, 36.54 with "°C" gives "36.5°C".
            string maxstr = "";
            string minstr = "";
            maxstr = maxtemp.ToString("F1") + _temperatureUnit;
            minstr = mintemp.ToString("F1") + _temperatureUnit;
            colorpicturebox1.MaxTemp = maxstr;
            colorpicturebox1.MinTemp = minstr;
            colorpicturebox4.MaxTemp = maxstr;
            colorpicturebox4.MinTemp = minstr;

            // The min/max labels show the same strings as the palette boxes.
            LabelMaxTemp.Text = maxstr;
            LabelMinTemp.Text = minstr;
           

            // Starts from the equal-band controls' values. getDengWenValue1 widens the pair to a
            // control limit for the HigherThan and LowerThan sorts and leaves it unchanged for any
            // other sort.
            double denwenMax = (float)EqualTempMaxTemp.Value;
            double denwenMin = (float)EqualTempMinTemp.Value;
            getDengWenValue1((DengWenSort)cColorComboBox_dengwenRect.SelectedIndex, ref denwenMax, ref denwenMin);

            // The same is done for the restrain band, using its own controls and its own sort
            // combo box.
            double denwenMax2 = (float)RestrainedlyMaxTemp.Value;
            double denwenMin2 = (float)RestrainedlyMinTemp.Value;
            getDengWenValue2((DengWenSort)cColorComboBox_dengwenRect2.SelectedIndex, ref denwenMax2, ref denwenMin2);

            // Each of the six palette boxes gets the same limits, band colours and band bounds, so
            // they agree whichever one is visible.
            colorpicturebox1.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox1.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox1.DengWen1Max = (float)denwenMax;
            colorpicturebox1.DengWen1Min = (float)denwenMin;
            colorpicturebox1.DengWen2Max = (float)denwenMax2;
            colorpicturebox1.DengWen2Min = (float)denwenMin2;

            colorpicturebox2.MaxTemp = maxstr;
            colorpicturebox2.MinTemp = minstr;
            colorpicturebox2.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox2.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox2.DengWen1Max = (float)denwenMax;
            colorpicturebox2.DengWen1Min = (float)denwenMin;
            colorpicturebox2.DengWen2Max = (float)denwenMax2;
            colorpicturebox2.DengWen2Min = (float)denwenMin2;
            colorpicturebox3.MaxTemp = maxstr;
            colorpicturebox3.MinTemp = minstr;
            colorpicturebox3.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox3.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox3.DengWen1Max = (float)denwenMax;
            colorpicturebox3.DengWen1Min = (float)denwenMin;
            colorpicturebox3.DengWen2Max = (float)denwenMax2;
            colorpicturebox3.DengWen2Min = (float)denwenMin2;

            colorpicturebox4.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox4.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox4.DengWen1Max = (float)denwenMax;
            colorpicturebox4.DengWen1Min = (float)denwenMin;
            colorpicturebox4.DengWen2Max = (float)denwenMax2;
            colorpicturebox4.DengWen2Min = (float)denwenMin2;
            colorpicturebox5.MaxTemp = maxstr;
            colorpicturebox5.MinTemp = minstr;
            colorpicturebox5.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox5.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox5.DengWen1Max = (float)denwenMax;
            colorpicturebox5.DengWen1Min = (float)denwenMin;
            colorpicturebox5.DengWen2Max = (float)denwenMax2;
            colorpicturebox5.DengWen2Min = (float)denwenMin2;
            colorpicturebox6.MaxTemp = maxstr;
            colorpicturebox6.MinTemp = minstr;
            colorpicturebox6.ShowColor1 = EqualTempColor.SelectedItem;
            colorpicturebox6.ShowColor2 = RestrainedlyColor.SelectedItem;
            colorpicturebox6.DengWen1Max = (float)denwenMax;
            colorpicturebox6.DengWen1Min = (float)denwenMin;
            colorpicturebox6.DengWen2Max = (float)denwenMax2;
            colorpicturebox6.DengWen2Min = (float)denwenMin2;
        }
        /// <summary>
        /// 单位炎字符串转为枚举类型
        /// </summary>
        /// <param name="tempunit">温度单位</param>
        /// <returns>0C  1F  2.K</returns>
        private int strunittoint(string tempunit)
        {
            // Any string that matches none of the cases maps to 0, just as Celsius does.
            // Upper-casing lets "°c" or "k" match, and a null string throws when ToUpper is
            // called.
            int unit = 0;
            tempunit = tempunit.ToUpper();
            switch (tempunit)
            {
                case "°C":
                    unit = 0;
                    break;
                case "°F":
                    unit = 1;
                    break;
                case "K":
                    unit = 2;
                    break;            
            }
            return unit;
        }
        public void OnChangeTemperatureUnit()
        {
            // A unit change reloads everything from the analysis defaults. The palette, level/span
            // and band controls are reset to the default range expressed in the new unit.
            readDefaultInfo();
        }
      
        private void readDefaultInfo()
        {
            // With no analysis loaded, nothing is changed.
            if (IrAnalyze == null)
                return;
            SetIRParaSetup = IrAnalyze.IRParaSetup;

            // The top of the range is the AD value Level + Span and the bottom is Level. The code
            // treats the result of ADToTemp as Celsius. For example, 30 becomes 86 °F (30*1.8+32)
            // or 303.15 K, the same formulas as ConvertCelsiusForDisplay.
            float maxTemp = IrAnalyze.ADToTemp(jubing, IrAnalyze.defaultLevelSpan.Level + IrAnalyze.defaultLevelSpan.Span);
            float minTemp = IrAnalyze.ADToTemp(jubing, (int)IrAnalyze.defaultLevelSpan.Level);
            switch (_temperature)
            {
                case TemperatureEnum.Celsius:                    
                    break;
                case TemperatureEnum.Fahrenheit:
                    maxTemp = maxTemp * 1.8f + 32.0f;
                    minTemp = minTemp * 1.8f + 32.0f;
                    break;
                case TemperatureEnum.Kelvin:
                    maxTemp = maxTemp + 273.15f;
                    minTemp = minTemp + 273.15f;
                    break;
            }
            // The palette is filled after the conversion, because setColorPictureBoxTemp appends
            // _temperatureUnit to the converted values.
            setColorPictureBoxTemp(maxTemp, minTemp);
            // IrAnalyze is already checked at the start of this method, so this check always
            // passes here.
            if (IrAnalyze != null)
            {
                // Resets the analysis palette index to 0 before the adjust bar is linked to the
                // analysis.
                IrAnalyze.ColorType = 0;
                irAdjust1.unitText = _temperatureUnit;            
                irAdjust1.analyzehead = IrAnalyze;
                // Passing true forces the band controls to reset around the new range, whatever
                // they held before.
                this.setmaxandminnum(maxTemp, minTemp, true);
                irAdjust1.ZoomOutMode = false;
                
                // label18 stays hidden in both cases. BinFrom runs only when the analysis supplies
                // a visible-light image.
                visualimage = IrAnalyze.VisibleLightImage;

                if (visualimage == null)
                {
                    this.label18.Visible = false;
                }
                else
                {
                    this.label18.Visible = false;
                    this.BackImage = visualimage;
                    BinFrom();
                }
            }
        }
        /// <summary>
        /// 设置 最高和最低等温 与限温上下限 调色板的最高最低等温
        /// </summary>
       private void setmaxandminnum(double max,double min,bool isopen)
       {            
            // In automatic mode the level/span controls follow the bar limits and are locked; in
            // manual mode the user's values are left alone. This runs first: the level/span
            // change moves the band controls' limits, which the band values below must fit.
            if(!HandCheckBoxAdjust.Checked)
            {
                try
                {
                    // Converting a non-finite double to decimal throws OverflowException. If an
                    // assignment throws, the catch only logs the message, and the lock on the
                    // controls below is skipped.
                    LevelSpanMaxAdjust.Value = (decimal)max;
                    LevelSpanMinAdjust.Value = (decimal)min;
                    LevelSpanMaxAdjust.Enabled = false;
                    LevelSpanMinAdjust.Enabled = false;
                }
                catch(Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
           // With isopen set, all four band controls are reset. The restrain band sits at the top
           // of the range and the equal band at the bottom, each tempDifference wide and never
           // below -1. For example, with max 40, min 20 and tempDifference 5, the restrain band
           // becomes 35..40 and the equal-band max becomes 25. With max 3, 3-5 = -2 is clamped to
           // -1.
           if (RestrainedlyMaxTemp.Value > RestrainedlyMaxTemp.Maximum || isopen)
           {
               RestrainedlyMaxTemp.Value = (decimal)max;
           }   
           if (RestrainedlyMinTemp.Value < RestrainedlyMinTemp.Minimum || isopen)
           {
               RestrainedlyMinTemp.Value = (decimal)((max - tempDifference)<= -1? -1:(max - tempDifference));
           }
           if (EqualTempMaxTemp.Value > EqualTempMaxTemp.Maximum || isopen)
           {
               EqualTempMaxTemp.Value = (decimal)((min + tempDifference) <= -1 ? -1 : (min + tempDifference));
           }
           if (EqualTempMaxTemp.Value < EqualTempMinTemp.Minimum || isopen)
           {
               EqualTempMinTemp.Value = (decimal)min;
           }

       }
        /// <summary>
        /// 转换为摄氏度，长度：米
        /// </summary>
        private float ConvertTemperuatreToCelsius(float temperature)
        {
            // This is the inverse of ConvertCelsiusForDisplay. 212 °F gives (212-32)/1.8 = 100,
            // and 300 K gives 26.85. Any other unit value returns the input unchanged.
            float outstr = temperature;
            switch (_temperature)
            {
                case TemperatureEnum.Celsius:
                    break;
                case TemperatureEnum.Fahrenheit:
                    outstr = (outstr - 32.0f) / 1.8f;
                    break;
                case TemperatureEnum.Kelvin:
                    outstr = outstr - 273.15f;
                    break;
            }
            return outstr;
        }
        private float ConvertLengthToM(float length)
        {
            // Feet are scaled by 0.3048, so 10 ft gives 3.048 m. Meters, or any other enum value,
            // pass through unchanged.
            float outstr = length;
            switch (_length)
            {
                case LengthEnum.Meter:
                    break;
                case LengthEnum.FootLength:
                    outstr = outstr * 0.3048f;
                    break;
            }
            return outstr;
        }
        /// <summary>
        /// 将摄氏度 转化为显示单位温度
        /// </summary>
        /// <param name="Celsius_Temperature">摄氏度</param>
        private float ConvertCelsiusForDisplay(float Celsius_Temperature)
        {
            // 100 °C gives 212 °F (100*1.8+32) or 373.15 K. Celsius and any unlisted unit return
            // the input as it is.
            float outstr = Celsius_Temperature;
            switch (_temperature)
            {
                case TemperatureEnum.Celsius:
                    break;
                case TemperatureEnum.Fahrenheit:
                    outstr = outstr * 1.8f + 32.0f;
                    break;
                case TemperatureEnum.Kelvin:
                    outstr = outstr + 273.15f;
                    break;
            }
            return outstr;
        }
        /// <summary>
        ///界面参数调节,前景温度单位为用户当前的，其他物理单位为摄氏，米
        /// </summary>
        private void IRParaSetupOK_Click(object sender, EventArgs e)
        {
            // One handler serves both OK and Cancel and tells them apart by sender. The cast
            // throws if the sender is not a Control.
            Control btn = (Control)sender;
            if (btn == IRParaSetupOK)
            {
                SetIRParaSetup.Emiss = (float)emissNuneric.Value;
                SetIRParaSetup.Env = (float)envNuneric.Value;
                SetIRParaSetup.Reflec = (float)reflecNuneric.Value;
                // Humidity is typed as a percentage and stored as a fraction, so 65 becomes 0.65.
                SetIRParaSetup.Humid = (float)humidNumeric.Value / 100.0f;
                SetIRParaSetup.Dist = (float)distNumeric.Value;
                SaveParameterPanel(_temperature, _length);
                if (IrAnalyze != null)
                {
                    // In manual mode the parameters apply to the measurements and the image
                    // refreshes; the bar limits and band bounds keep the user's settings.
                    if (HandCheckBoxAdjust.Checked == true)
                    {
                        IrAnalyze.IRParaSetup = SetIRParaSetup;
                        this.irImageBox1.IrAnalyze = this.IrAnalyze;
                        this.irImageBox1.UpdateParametersOfPointList();
                        this.irImageBox1.UpdateParametersOfLineList();
                        this.irImageBox1.UpdateParametersOfRectList();
                        this.irImageBox1.UpdateData();
                        this.updataImage();              
                    }
                    else
                    {
                        // Automatic mode sets TempUint to 0 before calling ADToTemp, and the code
                        // treats the results as Celsius. They are converted for display (25
                        // becomes 77 °F) before they reach the palette, the level/span controls
                        // and the band reset.
                        IrAnalyze.IRParaSetup = SetIRParaSetup;
                        IrAnalyze.TempUint = 0;
                        float maxTemp = IrAnalyze.ADToTemp(jubing, IrAnalyze.defaultLevelSpan.Level + IrAnalyze.defaultLevelSpan.Span);
                        float minTemp = IrAnalyze.ADToTemp(jubing, (int)IrAnalyze.defaultLevelSpan.Level);
                        maxTemp = ConvertCelsiusForDisplay(maxTemp);
                        minTemp = ConvertCelsiusForDisplay(minTemp);
                        setColorPictureBoxTemp(maxTemp, minTemp);//对maxtemp,mintemp进行赋值
                        this.updataImage();              
                        ///使其能够自动更新调色板温度                
                        irAdjust1.unitText = _temperatureUnit;
                        irAdjust1.analyzehead = IrAnalyze;
                        // isopen is true, so the band bounds are moved to fit the new limits even
                        // if the user had set them.
                        this.setmaxandminnum(maxTemp, minTemp,true);
                    
                        this.irImageBox1.IrAnalyze = this.IrAnalyze;
                        // Only this branch also assigns IrTemp before the measurement lists are
                        // refreshed.
                        this.irImageBox1.IrTemp = this.IrAnalyze;
                        this.irImageBox1.UpdateParametersOfPointList();
                        this.irImageBox1.UpdateParametersOfLineList();
                        this.irImageBox1.UpdateParametersOfRectList();
                        this.irImageBox1.UpdateData();
                    }
                }
            }
            else if (btn == IRParaSetupCancel && IrAnalyze != null)
            {
                // Cancel restores the analysis default parameters, and this runs only when an
                // analysis is loaded. With no analysis, Cancel reaches only the list refresh at
                // the end.
                IrAnalyze.IRParaSetup = IrAnalyze.DefaulIRParaSetup;
                this.irImageBox1.IrAnalyze = IrAnalyze;
                SetIRParaSetup = IrAnalyze.DefaulIRParaSetup;
                float emmiss;
                float env;
                float distance;
                float humi;
                float reflect;
                // The defaults come back through out parameters, with the current temperature and
                // length units passed in.
                GetGlobalParametersByUnit(_temperature, _length, out env, out reflect, out distance, out humi, out emmiss);
                // Each chained assignment keeps the setup box and its numericUpDownEx partner in
                // step. Emissivity is floored at 0.1, so 0.05 is shown as 0.1.
                emissNuneric.Value = numericUpDownEx5.Value = ((decimal)emmiss <= (decimal)0.1 ? ((decimal)0.1) : (decimal)emmiss);
                envNuneric.Value = numericUpDownEx4.Value = (decimal)env;
                reflecNuneric.Value = numericUpDownEx3.Value = (decimal)reflect;
                // The stored fraction is turned back into a percentage, so 0.65 shows as 65.
                humidNumeric.Value = numericUpDownEx1.Value = (decimal)humi * 100;
                distNumeric.Value = numericUpDownEx2.Value = (decimal)distance;

                // The reflected and ambient boxes show the temperature unit, and the distance box
                // shows the length unit.
                reflecNuneric.unitText = _temperatureUnit;
                envNuneric.unitText = _temperatureUnit;
                distNumeric.unitText = _lengthUnit;

                this.irImageBox1.IrAnalyze = IrAnalyze;
                this.irImageBox1.UpdateParametersOfPointList();
                this.irImageBox1.UpdateParametersOfLineList();
                this.irImageBox1.UpdateParametersOfRectList();
                this.irImageBox1.UpdateData();
                
                IrAnalyze.TempUint = 0;
                // This repeats the automatic-mode OK path: the default range is converted for
                // display and pushed to the palette.
                float maxTemp = IrAnalyze.ADToTemp(jubing, IrAnalyze.defaultLevelSpan.Level + IrAnalyze.defaultLevelSpan.Span);
                float minTemp = IrAnalyze.ADToTemp(jubing, (int)IrAnalyze.defaultLevelSpan.Level);
                maxTemp = ConvertCelsiusForDisplay(maxTemp);
                minTemp = ConvertCelsiusForDisplay(minTemp);
                setColorPictureBoxTemp(maxTemp, minTemp);//对maxtemp,mintemp进行赋值
                // As after OK: the image, the histogram and the level/span and band boxes follow.
                this.updataImage();
                irAdjust1.unitText = _temperatureUnit;
                irAdjust1.analyzehead = IrAnalyze;
                this.setmaxandminnum(maxTemp, minTemp, true);
            }
            // Runs for every sender, including a Cancel made with no analysis loaded, so the
            // list-driven values are filled again.
            this.printableListView1_SelectedIndexChanged(printableListView1, e);//初始化值
        }
        private void autocheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 刷新界面，更新主界面图像控件
        /// </summary>
        private void updataImage()
        {
            // Refreshes only when an analysis with a non-empty file name is loaded, so in every
            // other case the image and adjust bar stay as they are. The image box and MainImage
            // receive the same image.
            if (IrAnalyze != null && IrAnalyze.getFileName != "")
            { 
                irimage = IrAnalyze.RefreshIRImage();
                this.irImageBox1.Image = irimage;
                this.irImageBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                MainImage = irimage;
                // The adjust bar reads both band sort indices as DengWenSort before it repaints.
                irAdjust1.DenWenModel = (DengWenSort)cColorComboBox_dengwenRect.SelectedIndex;
                irAdjust1.DenWenModel2 = (DengWenSort)cColorComboBox_dengwenRect2.SelectedIndex;
                irAdjust1.Invalidate();
            }
           
        }
        
        /// <summary>
        /// Nothing happens without an analysis. Otherwise the analysis palette index changes first,
        /// so updataImage redraws with the new palette, and then all six palette boxes are
        /// repainted with the same index.
        /// </summary>
        private void cColorComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IrAnalyze != null)
            {
                this.IrAnalyze.ColorType = this.cColorComboBox1.SelectedIndex;
                this.updataImage();
                colorpicturebox1.ColorIndex=this.cColorComboBox1.SelectedIndex;
                colorpicturebox1.Invalidate();
                colorpicturebox2.ColorIndex = this.cColorComboBox1.SelectedIndex;
                colorpicturebox2.Invalidate();
                colorpicturebox3.ColorIndex = this.cColorComboBox1.SelectedIndex;
                colorpicturebox3.Invalidate();
                colorpicturebox4.ColorIndex = this.cColorComboBox1.SelectedIndex;
                colorpicturebox4.Invalidate();
                colorpicturebox5.ColorIndex = this.cColorComboBox1.SelectedIndex;
                colorpicturebox5.Invalidate();
                colorpicturebox6.ColorIndex = this.cColorComboBox1.SelectedIndex;
                colorpicturebox6.Invalidate();
                LevelSpanMin_ValueChanged(null, null);
            }          
        }
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox3 controls the equal band and checkBox4 the restrain band. The analysis flag
            // follows Checked alone, but drawing and the band controls need the box to be both
            // checked and enabled.
            CheckBox checkbox=(CheckBox)sender;
            if (checkbox == checkBox3)              
            {
                if (IrAnalyze != null)
                {
                    IrAnalyze.IsEqualTemp = checkbox.Checked;
                }

                bool pp = false;
                if (checkbox.Checked && checkbox.Enabled)
                {
                    pp = true;
                    // Mode1 is 1 while the band is active and -1 otherwise.
                    irAdjust1.Mode1 = 1;
                    panel5.Enabled = true;
                    this.cColorComboBox_dengwenRect.Enabled = true;
                }
                else
                {
                    pp = false;
                    irAdjust1.Mode1 = -1;
                    panel5.Enabled = false;
                    this.cColorComboBox_dengwenRect.Enabled = false;
                }
                
                colorpicturebox1.IsDrawDengWen1 = pp;
                colorpicturebox2.IsDrawDengWen1 = pp;
                colorpicturebox3.IsDrawDengWen1 = pp;
                colorpicturebox4.IsDrawDengWen1 = pp;
                colorpicturebox5.IsDrawDengWen1 = pp;
                colorpicturebox6.IsDrawDengWen1 = pp;
            }
            else if (checkbox == checkBox4)
            {
                if (IrAnalyze != null)
                {
                    IrAnalyze.IsRestrainedly = checkbox.Checked;
                }

                bool pp = false;
                if (checkbox.Checked && checkbox.Enabled)
                {
                    pp = true;
                    // Mode2 follows the same 1/-1 rule for the restrain band.
                    irAdjust1.Mode2 = 1;
                    panel6.Enabled = true;
                    this.cColorComboBox_dengwenRect2.Enabled = true;
                }
                else
                {
                    pp = false;
                    irAdjust1.Mode2 = -1;
                    panel6.Enabled = false;
                    this.cColorComboBox_dengwenRect2.Enabled = false;
                }
               
                colorpicturebox1.IsDrawDengWen2 = pp;
                colorpicturebox2.IsDrawDengWen2 = pp;
                colorpicturebox3.IsDrawDengWen2 = pp;
                colorpicturebox4.IsDrawDengWen2 = pp;
                colorpicturebox5.IsDrawDengWen2 = pp;
                colorpicturebox6.IsDrawDengWen2 = pp;
            }
            // The adjust bar is repainted and the image refreshed for any sender, including one
            // that matched neither check box.
            irAdjust1.Invalidate();
            this.updataImage();
            
            
        }
        private void LevelSpanMin_ValueChanged(object sender, EventArgs e)
        {
        }
        private void EqualTempMinTemp_ValueChanged(object sender, EventArgs e)
        {
            // While IsConverting is set, value changes are ignored, so changes made under that
            // flag do not reach the analysis.
            if(IsConverting)
            {
                return;
            }
            decimal maxExceptMinValue = 0;
            decimal minExepctMaxValue = 0;
            decimal externMax = 0; 
            decimal externMIn = 0;
            try
            {
                //等温区上下限
                {
                    // For any sort other than index 1, the max and min controls hold a single
                    // value. Whichever control raised the event is copied into the other one.
                    if (cColorComboBox_dengwenRect.SelectedIndex != 1)
                    {
                        CSharpWin.NumericUpDownEx control = sender as CSharpWin.NumericUpDownEx;
                        if (control == EqualTempMaxTemp)
                        {
                            EqualTempMinTemp.Value = EqualTempMaxTemp.Value;
                        }
                        else
                        {
                            EqualTempMaxTemp.Value = EqualTempMinTemp.Value;
                        }
                    }
                    else
                    {
                        // For index 1 the band must stay at least tempDifference wide. For
                        // example, with min 30, difference 5 and max 32, max is raised to 35 and
                        // the handler returns without updating the analysis.
                        if (EqualTempMaxTemp.Value < EqualTempMinTemp.Value + (decimal)tempDifference)
                        {
                            EqualTempMaxTemp.Value = EqualTempMinTemp.Value + (decimal)tempDifference;
                            return;
                        }
                        if (EqualTempMinTemp.Value > EqualTempMaxTemp.Value - (decimal)tempDifference)
                        {
                            EqualTempMinTemp.Value = EqualTempMaxTemp.Value - (decimal)tempDifference;
                            return;
                        }
                    }
                }

                // The analysis works in Celsius, so the band values and control range limits are
                // converted from the display unit after the sync above; for example 212 °F becomes 100 °C.
                switch(_temperature)
                {
                    case TemperatureEnum.Celsius:
                        maxExceptMinValue = EqualTempMaxTemp.Value;
                        minExepctMaxValue = EqualTempMinTemp.Value;
                        externMax = EqualTempMaxTemp.Maximum;
                        externMIn = EqualTempMinTemp.Minimum;
                        break;
                    case TemperatureEnum.Fahrenheit:
                        maxExceptMinValue = (EqualTempMaxTemp.Value - 32m) / 1.8m;
                        minExepctMaxValue = (EqualTempMinTemp.Value - (decimal)32) / 1.8m;
                        externMax = (EqualTempMaxTemp.Maximum - 32m) / 1.8m;
                        externMIn = (EqualTempMinTemp.Minimum - (decimal)32) / 1.8m;
                        break;
                    case TemperatureEnum.Kelvin:
                        maxExceptMinValue = EqualTempMaxTemp.Value - (decimal)273.15;
                        minExepctMaxValue = EqualTempMinTemp.Value - (decimal)273.15;
                        externMax = EqualTempMaxTemp.Maximum - (decimal)273.15;
                        externMIn = EqualTempMinTemp.Minimum - (decimal)273.15;
                        break;
                }

                // Index 2 sends a band from the min control's lowest allowed value up to the
                // chosen value. Index 0 sends one from the chosen value up to the max control's
                // highest allowed value. Any other index sends the two chosen values. In every
                // call the upper bound comes before the lower.
                if (cColorComboBox_dengwenRect.SelectedIndex == 2 && IrAnalyze != null)
                {
                    IrAnalyze.EqualTempProcess(jubing, EqualTempColor.SelectedItem, (double)maxExceptMinValue, (double)externMIn);
                }
                else if (cColorComboBox_dengwenRect.SelectedIndex == 0 && IrAnalyze != null)
                {
                    IrAnalyze.EqualTempProcess(jubing, EqualTempColor.SelectedItem, (double)externMax, (double)minExepctMaxValue);
                }
                else if (IrAnalyze != null)
                {
                    IrAnalyze.EqualTempProcess(jubing, EqualTempColor.SelectedItem, (double)maxExceptMinValue, (double)minExepctMaxValue);
                }


                // The palette boxes get display-unit values, not the Celsius ones sent to the
                // analysis. The HigherThan and LowerThan cases take the same limits as in
                // setColorPictureBoxTemp.
                DengWenSort dengwensort = (DengWenSort)cColorComboBox_dengwenRect.SelectedIndex;
                colorpicturebox1.ShowColor1 = EqualTempColor.SelectedItem;
                double denwenMax = (double)EqualTempMaxTemp.Value;
                double denwenMin = (double)EqualTempMinTemp.Value;
                getDengWenValue1(dengwensort, ref denwenMax, ref denwenMin);
                colorpicturebox1.DengWen1Max = (float)denwenMax;
                colorpicturebox1.DengWen1Min = (float)denwenMin;

                colorpicturebox4.DengWen1Max = (float)denwenMax;
                colorpicturebox4.DengWen1Min = (float)denwenMin;


                // Chained assignments give boxes 2, 3, 5 and 6 the same colour and bounds as box
                // 1.
                colorpicturebox3.ShowColor1 = colorpicturebox2.ShowColor1 = EqualTempColor.SelectedItem;
                colorpicturebox3.DengWen1Max = colorpicturebox2.DengWen1Max = (float)denwenMax;
                colorpicturebox3.DengWen1Min = colorpicturebox2.DengWen1Min = (float)denwenMin;

                colorpicturebox5.ShowColor1 = colorpicturebox6.ShowColor1 = EqualTempColor.SelectedItem;
                colorpicturebox5.DengWen1Max = colorpicturebox6.DengWen1Max = (float)denwenMax;
                colorpicturebox5.DengWen1Min = colorpicturebox6.DengWen1Min = (float)denwenMin;
                // The image is refreshed only while irAdjust1.moustFlag is false.
                if (!irAdjust1.moustFlag)
                {
                    this.updataImage();
                     
                }
            }
            catch
            {
                // Any exception raised above ends up here and is only written to the console.
                // Values already assigned stay as they are.
                Console.WriteLine("             ");
                Console.WriteLine("！！！文件IRControl1.cs,行号1755，IrAnalyze对象为空！！！");
                Console.WriteLine("             ");
            }
        }
        private void getDengWenValue1(DengWenSort dwSort, ref double denwenMax, ref double denwenMin)
        {
            // HigherThan gives a range from the max control's value up to its Maximum: with value
            // 40 and Maximum 150, the result is 40..150. LowerThan gives a range from the min
            // control's Minimum up to its value. Any other sort leaves the passed values as they
            // are.
            switch (dwSort)
            {
                case DengWenSort.HigherThan:
                    denwenMax = (double)EqualTempMaxTemp.Maximum;
                    denwenMin = (double)EqualTempMaxTemp.Value;
                    break;
                case DengWenSort.LowerThan:
                    denwenMax = (double)EqualTempMinTemp.Value;
                    denwenMin = (double)EqualTempMinTemp.Minimum;
                    break;
            }
        }
        private void getDengWenValue2(DengWenSort dwSort, ref double denwenMax, ref double denwenMin)
        {
            // This mirrors getDengWenValue1 but reads the restrain-band controls.
            switch (dwSort)
            {
                case DengWenSort.HigherThan:
                    denwenMax = (double)RestrainedlyMaxTemp.Maximum;
                    denwenMin = (double)RestrainedlyMaxTemp.Value;
                    break;
                case DengWenSort.LowerThan:
                    denwenMax = (double)RestrainedlyMinTemp.Value;
                    denwenMin = (double)RestrainedlyMinTemp.Minimum;
                    break;
            }
        }
    }

    
}
