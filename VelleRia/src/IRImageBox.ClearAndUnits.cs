/*
 * Part of IRImageBox that manages its point, line and rectangle analysis items. It refreshes the
 * selected point from the current measurement parameters, clears items for one tool or for all
 * tools after the user confirms, and deletes a single item by index. Clear empties the item lists
 * together with the listview rows, the selection indexes, the labels and the ZedGraph controls.
 * ChangeSelfUpdate stores the recomputed point in dotList and writes converted values into that
 * point's listview row. Celsius temperatures, metre distances and humidity (multiplied by 100) are
 * converted into the display units held in _temperature and _length. The file also declares small
 * structs and enums for editing lines, rectangles and polylines, and a helper that converts one
 * temperature to a given unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using IrMeter;

using ZedGraph;
using System.ComponentModel.Design;
using System.Drawing.Design;
using VelleRia;
using ButtonUser;

namespace VelleRia
{
    public partial class IRImageBox : PictureBox
    {
        /// <summary>
        /// Callback signature that receives a selected list index.
        /// </summary>
        public delegate void SelectIndexChangeHanlder(int selectIndex);

        #region 增加分析工具

        /// <summary>
        /// 更新分析点
        /// </summary>
        public void ChangeSelfUpdate()
        {
          
            // Any exception, such as a listViewSelectIndex outside dotList or the listview, is
            // caught and the method returns without changes.
            try
            {
               
                Point posi = this.dotList[this.listViewSelectIndex].point;
                // Recomputes the temperature at the point's stored image position using the
                // current irTemp state.
                float temp = this.irTemp.PointToTemp(this.juBingIndex, posi);
               
                // The element is read into a local, changed, and stored back. With a value-type
                // element, changing only the local would leave the list as it was.
                PointStruct p = this.dotList[this.listViewSelectIndex];
                p.temperature = temp;
                p.emiss = this.irTemp.IRParaSetup.Emiss;
                p.reflecTemp = this.irTemp.IRParaSetup.Reflec;
                p.envTemp = this.irTemp.IRParaSetup.Env;
                p.humid = this.irTemp.IRParaSetup.Humid;
                p.dist = this.irTemp.IRParaSetup.Dist;
                p.flagOfSingleChange = true;
                this.dotList[this.listViewSelectIndex] = p;
                // Separate locals are converted for display, so dotList keeps the unconverted
                // values assigned above.
                float emiss = this.irTemp.IRParaSetup.Emiss;
                float reflecTemp = this.irTemp.IRParaSetup.Reflec;
                float envTemp = this.irTemp.IRParaSetup.Env;
                float humid = this.irTemp.IRParaSetup.Humid;
                float dist = this.irTemp.IRParaSetup.Dist;
                // Converts the locals in place: temperatures to _temperature, distance to _length,
                // and humidity times 100. Emissivity is left unchanged.
                this.NewConvertTemperatureBeforeDisplay(ref temp,
                ref emiss,
                ref reflecTemp,
                ref envTemp,
                ref humid,
                ref dist);
                // Columns 1 to 6 hold temperature, emissivity, reflected temperature, ambient
                // temperature, humidity and distance. "F1" rounds to one decimal place, so 25.04
                // is shown as "25.0" followed by the unit.
                this.listview.Items[listViewSelectIndex].SubItems[1].Text = temp.ToString("F1") + _temperatureUnit;
                this.listview.Items[listViewSelectIndex].SubItems[2].Text = emiss.ToString();
                this.listview.Items[listViewSelectIndex].SubItems[3].Text = reflecTemp.ToString() + _temperatureUnit;
                this.listview.Items[listViewSelectIndex].SubItems[4].Text = envTemp.ToString() + _temperatureUnit;
                // Humidity was already multiplied by 100, so a stored 0.6 is shown as "60%".
                this.listview.Items[listViewSelectIndex].SubItems[5].Text = humid.ToString() + "%";
                this.listview.Items[listViewSelectIndex].SubItems[6].Text = dist.ToString() + _lengthUnit;

                return;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// 清除分析项目
        /// </summary>
        public void Clear()
        {
            // Each handled case replaces this text with a localized prompt. For any other
            // buttonState the switch has no case, so nothing is asked or cleared.
            string strAsk = "Do you want to delete all objects?";
            switch (this.buttonState)
            {
               

                case analysisToolButtons.Point:
                    strAsk = LangSub.thisLangString("irControl_isClearAllDot");
                    if (MessageBox.Show(strAsk,
                        "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (this.dotList != null)
                        {
                            this.dotList.Clear();
                            // -1 means no point is selected; the property button text is reset to
                            // match.
                            this.selectedPointIndex = -1;
                            this.btn_user4.Text = LangSub.thisLangString("irControl_obj_property");
                        }

                        if (this.listview != null)
                        {
                            this.listview.Items.Clear();
                        }
                    }
                    return;
                case analysisToolButtons.Line:
                    strAsk = LangSub.thisLangString("irControl_isClearAllLine");
                    if (MessageBox.Show(strAsk,
                        "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Line data exists in two places, the point-pair list behind the graph and
                        // the line items, and both are emptied.
                        if (this.linePointPairList != null)
                        {
                            this.linePointPairList.Clear();
                        }

                        if (this.lineList != null)
                        {
                            this.lineList.Clear();
                            this.btn_user4.Text = LangSub.thisLangString("irControl_obj_property");
                            this.selectedLineIndex = -1;
                        }

                        if (this.listview != null)
                        {
                            this.listview.Items.Clear();
                        }

                        this.lineLabel.Text = "";
                        this.lineLabel.IsVisible = false;
                        // AxisChange recomputes the graph axes for the now-empty data, and
                        // Invalidate redraws the graph.
                        this.lineGraphControl.AxisChange();
                        this.lineGraphControl.Invalidate();
                    }
                    return;
                case analysisToolButtons.Rectangle:
                    strAsk = LangSub.thisLangString("irControl_isClearAllRect");
                    if (MessageBox.Show(strAsk,
                        "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.rectList.Clear();
                        this.btn_user4.Text = LangSub.thisLangString("irControl_obj_property");
                        this.selectedRectIndex = -1;
                        this.rectLabel.Text = "";
                        this.rectLabel.IsVisible = false;
                        // updatebar is called only when the bar graph's curve list exists.
                        if (this.barGraphControl.GraphPane.CurveList != null)
                        {
                            this.updatebar();
                        }
                                
                        if (this.listview != null)
                        {
                            this.listview.Items.Clear();
                        }
                    }
                    return;
                // Clears all three item kinds, their labels and every selection index, then
                // refreshes both graphs.
                case analysisToolButtons.All:
                    strAsk = LangSub.thisLangString("irControl_isClearAll_dot_line_rect");
                    if (MessageBox.Show(strAsk,
                        "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (this.dotList != null)
                        {
                            this.dotList.Clear();
                        }

                        if (this.linePointPairList != null)
                        {
                            this.linePointPairList.Clear();
                        }

                        if (this.lineList.Count > 0)
                        {
                            this.lineList.Clear();
                        }

                        if (this.rectList.Count > 0)
                        {
                            this.rectList.Clear();
                        }

                        this.lineLabel.Text = "";
                        this.lineLabel.IsVisible = false;
                        this.rectLabel.Text = "";
                        this.rectLabel.IsVisible = false;
                        this.selectedPointIndex = -1;
                        this.selectedLineIndex = -1;
                        this.selectedRectIndex = -1;
                        if (this.barGraphControl.GraphPane.CurveList != null)
                        {
                            this.updatebar();
                        }

                        if (this.listview != null)
                        {
                            this.listview.Items.Clear();
                        }
                        this.lineGraphControl.AxisChange();
                        this.lineGraphControl.Invalidate();
                    }
                    // Ends the switch; return in the other cases has the same effect here.
                    break;
            }
        }

        /// <summary>
        /// 删除选中项
        /// </summary>
        public void DelSelectItem(int selectItem)
        {

            // 绘图
            if (this.buttonState == analysisToolButtons.Point || this.toolmode == curvetoolControl.CurveToolButtonStype.point)
            {
                // The three checks below are independent, so every list whose condition matches
                // has selectItem removed.
                this.dotList.RemoveAt(selectItem);
                //重画
                this.Invalidate(true);
            }

            // 线图
            if (this.buttonState == analysisToolButtons.Line || this.toolmode == curvetoolControl.CurveToolButtonStype.line)
            {

                this.lineList.RemoveAt(selectItem);
                // Refreshes the line graph after the removal, so it no longer shows the deleted
                // line.
                this.updateLineBar();  
                //重画
                this.Invalidate(true);
            }

            // 矩形
            if (this.buttonState == analysisToolButtons.Rectangle || this.toolmode == curvetoolControl.CurveToolButtonStype.rectangle)
            {

                // Called with the index while the item is still in rectList; the removal comes
                // after it.
                this.UpdateRectListIdOnDeleteItem(ref this.rectList, selectItem);
                this.rectList.RemoveAt(selectItem);

                //重画
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 单点温度按照设置显示
        /// </summary>
        /// <param name="pointtemp">传入的显示温度值</param>
        private void ConvertTemperatureBeforeDisplay(bool isSinglePara, ref float pointtemp, ref float emiss, ref float reflec, ref float env, ref float humid, ref float dist)
        {
            // Used only to hold a reference to the chosen parameter setup.
            AnalyzeHead_ListVer newIr = new AnalyzeHead_ListVer();

            // true takes the parameters from irTemp (single-item setup); false takes the shared
            // ones from irAnalyze.
            if (isSinglePara)
            {
                newIr.IRParaSetup = this.irTemp.IRParaSetup;
            }
            else
            {
                newIr.IRParaSetup = this.irAnalyze.IRParaSetup;
            }

            // The incoming reflec, env and dist values are ignored; they are reassigned from the
            // setup. Example: 25 °C becomes 77 in _F mode and 298.15 in _K mode.
            switch (_temperature)
            {
                case TemperatureEnum._C:
                    reflec = newIr.IRParaSetup.Reflec;
                    env = newIr.IRParaSetup.Env;
                    dist = newIr.IRParaSetup.Dist;
                    break;
                case TemperatureEnum._F:
                    pointtemp = pointtemp * 1.8f + 32;
                    reflec = newIr.IRParaSetup.Reflec * 1.8f + 32;
                    env = newIr.IRParaSetup.Env * 1.8f + 32;
                    dist = newIr.IRParaSetup.Dist * 1.8f + 32;
                    break;
                case TemperatureEnum._K:
                    pointtemp = pointtemp + 273.15f;
                    reflec = newIr.IRParaSetup.Reflec + 273.15f;
                    env = newIr.IRParaSetup.Env + 273.15f;
                    dist = newIr.IRParaSetup.Dist + 273.15f;
                    break;
                default:
                    break;
            }
            // This switch runs after the temperature switch, so for M and Ft it overwrites the
            // dist set above. Example: 10 m becomes 32.8084 ft.
            switch (_length)
            {
                case LengthEnum.M:
                    dist = newIr.IRParaSetup.Dist;
                    break;
                case LengthEnum.Ft:
                    dist = newIr.IRParaSetup.Dist * 3.28084f;
                    break;
                default:
                    break;
            }
            // Emissivity has no unit and is copied as is. Humidity is scaled by 100, so 0.45 is
            // shown as 45.
            emiss = newIr.IRParaSetup.Emiss;
            humid = newIr.IRParaSetup.Humid * 100;
        }
        /// <summary>
        /// Converts the caller's values in place rather than reading any setup. Temperature,
        /// reflected and ambient values follow _temperature, and dist follows only _length.
        /// </summary>
        private void NewConvertTemperatureBeforeDisplay( ref float pointtemp, ref float emiss, ref float reflec, ref float env, ref float humid, ref float dist)
        {
            
            switch (_temperature)
            {
                case TemperatureEnum._F:
                    // Example: 30 °C becomes 30 * 1.8 + 32 = 86 °F.
                    pointtemp = pointtemp * 1.8f + 32;
                    reflec = reflec * 1.8f + 32;
                    env = env * 1.8f + 32;
                    break;
                case TemperatureEnum._K:
                    pointtemp = pointtemp + 273.15f;
                    reflec = reflec + 273.15f;
                    env = env + 273.15f;
                    break;
                case TemperatureEnum._C:
                    break;
                default:
                    break;
            }
            switch (_length)
            {               
                case LengthEnum.Ft:
                    // Metres to feet: 5 m becomes 16.4042 ft.
                    dist = dist * 3.28084f;
                    break;
                case LengthEnum.M:
                    break;
                default:
                    break;
            }
           
            // Applied in every unit mode, so each call multiplies humidity by another 100.
            humid = humid * 100;
        }
        /// <summary>
        /// 修改为全局转换
        /// </summary>
        private void ConvertTemperatureBeforeDisplay(ref float pointtemp, ref float emiss, ref float reflec, ref float env, ref float humid, ref float dist)
        {
            // Same conversion as the overload that takes isSinglePara, with the parameters always
            // read from irAnalyze.
            switch (_temperature)
            {
                case TemperatureEnum._C:
                    reflec = this.irAnalyze.IRParaSetup.Reflec;
                    env = this.irAnalyze.IRParaSetup.Env;
                    dist = this.irAnalyze.IRParaSetup.Dist;
                    break;
                case TemperatureEnum._F:
                    pointtemp = pointtemp * 1.8f + 32;
                    reflec = this.irAnalyze.IRParaSetup.Reflec * 1.8f + 32;
                    env = this.irAnalyze.IRParaSetup.Env * 1.8f + 32;
                    dist = this.irAnalyze.IRParaSetup.Dist * 1.8f + 32;
                    break;
                case TemperatureEnum._K:
                    pointtemp = pointtemp + 273.15f;
                    reflec = this.irAnalyze.IRParaSetup.Reflec + 273.15f;
                    env = this.irAnalyze.IRParaSetup.Env + 273.15f;
                    dist = this.irAnalyze.IRParaSetup.Dist + 273.15f;
                    break;
                default:
                    break;
            }
            switch (_length)
            {
                case LengthEnum.M:
                    dist = this.irAnalyze.IRParaSetup.Dist;
                    break;
                case LengthEnum.Ft:
                    dist = this.irAnalyze.IRParaSetup.Dist * 3.28084f;
                    break;
                default:
                    break;
            }
            emiss = this.irAnalyze.IRParaSetup.Emiss;
            humid = this.irAnalyze.IRParaSetup.Humid * 100;
        }

        #endregion

        #region 线温度显示
        /// <summary>
        /// Start and end points of a line.
        /// </summary>
        private struct CurrentLineStruct
        {
            // 起点
            public Point start;
            // 终点
            public Point end;
        }

        /// <summary>
        /// Identifies which end of a line is being adjusted; none means neither end.
        /// </summary>
        private enum AdjustLineEnum
        {
            // 起点
            start,
            // 终点
            end,
            // 无
            none
        }

        /// <summary>
        /// Identifies the corner or side of a rectangle being adjusted; none means no handle.
        /// </summary>
        private enum AdjustRectEnum
        {
            // 四个角
            oneCorner,
            twoCorner,
            threeCorner,
            fourCorner,
            // 四条边
            topSide,
            bottomSide,
            leftSide,
            rightSide,
            // 无
            none
        }

        /// <summary>
        /// Polyline item holding its points, its extreme temperatures with their positions, and its
        /// own copy of the measurement parameters.
        /// </summary>
        public struct PolylineStruct
        {
            public int id;                         // id号
            public int zIndex;                     // 图层次序
            public List<Point> points;		       // 经过点序列
            public float maxTemp;                  // 最高温度
            public float minTemp;		           // 最低温度
            public Point maxPoint;		           // 最高温度点坐标
            public Point minPoint;		           // 最低温度点坐标
            public bool flagOfSingleChange;            // 用于单点修改时更改副参量
            public float emiss;		               // 发射率
            public float envTemp;		           // 环境温度
            public float reflecTemp;	           // 反射温度
            public float humid;			           // 湿度
            public float dist;			           // 距离
            public bool isColorChanged;            // 标记是否属性更改
            public Color polylineLabelColor;       // 曲线名称颜色
        }

        #endregion 温度显示

        #region ZedGrahControl相关方法
        /// <summary>
        /// Converts a Celsius value to the requested unit. Example: 100 becomes 212 for _F and
        /// 373.15 for _K; _C and unlisted values return the input unchanged.
        /// </summary>
        public float TempCuv(float tempvalue, TemperatureEnum temp)
        {
            float temp1 = tempvalue;
            switch (temp)
            {
                case TemperatureEnum._F:
                    temp1 = tempvalue * 1.8f + 32;
                    break;
                case TemperatureEnum._K:
                    temp1 = tempvalue + 273.15f;
                    break;
                case TemperatureEnum._C:
                    break;
                default:
                    break;
            }
            return temp1;
        }
        #endregion
    }
}
