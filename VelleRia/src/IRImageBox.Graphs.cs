/*
 * Fills this picture box's measurement list view and its two ZedGraph charts from the stored line
 * and rectangle measurements. UpdateLine and updateRect each clear the shared listview and rebuild
 * one row per shape. They convert the stored Celsius temperatures and metre distances to the
 * chosen units. Then, depending on the mouse-up, moving and adjusting flags, they refresh the
 * selected row and either the line-profile graph or, through updatebar, the bar chart. updatebar
 * counts the selected rectangle's pixels into five equal temperature bands. Around each sampling
 * pass the setup returned by LoadOwnSettings is written back to irAnalyze.IRParaSetup afterward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IrMeter;
using ZedGraph;
using static VelleRia.curvetoolControl;

namespace VelleRia
{
    public partial class IRImageBox : PictureBox
    {
        /// <summary>
        /// Rebuilds the rows from lineList, then updates the profile graph and the selected row
        /// according to the current state. Call it after lineList or the state flags change. The
        /// code relies on listview row i matching lineList[i].
        /// </summary>
        public void UpdateLine()
        {
            // Rows are cleared and rebuilt on every call. updateRect clears the same listview, so
            // it holds rows of whichever shape kind was updated last. A null or empty lineList
            // leaves it empty.
            if (listview.Items.Count > 0) { listview.Items.Clear(); }
            #region
            if (lineList != null && lineList.Count > 0)
            {
                // BeginUpdate holds off repainting until EndUpdate, so the rows appear at once
                // rather than with one redraw per added item.
                listview.BeginUpdate();
                for (int i = 0; i < lineList.Count; i++)
                {
                    // Stored values are in Celsius, the case that passes them through unchanged
                    // below. Each one is copied to a local, so converting it leaves the list entry
                    // as it was.
                    float maxTempF = lineList[i].maxTemperature;
                    float minTempF = lineList[i].minTemperature;
                    float averageTempF = lineList[i].AverageTemperature;
                    float envTempF = lineList[i].envTemp;
                    float refTempF = lineList[i].reflecTemp;

                    float emissF = lineList[i].emiss;
                    float distF = lineList[i].dist;
                    // humid is held as a fraction and shown as a percentage, so 0.45 becomes 45.
                    float humiF = lineList[i].humid * 100;

                    // For 25 °C, Fahrenheit gives 25 × 1.8 + 32 = 77 and Kelvin gives 25 + 273.15
                    // = 298.15. Emissivity and humidity carry no temperature unit and are left as
                    // they are.
                    switch (_temperature)
                    {
                        case TemperatureEnum.Fahrenheit:
                            {
                                maxTempF = maxTempF * 1.8f + 32;
                                minTempF = minTempF * 1.8f + 32;
                                refTempF = refTempF * 1.8f + 32;
                                envTempF = envTempF * 1.8f + 32;
                                averageTempF = averageTempF * 1.8f + 32;
                                break;
                            }
                        case TemperatureEnum.Kelvin:
                            {
                                maxTempF = maxTempF + 273.15f;
                                minTempF = minTempF + 273.15f;
                                refTempF = refTempF + 273.15f;
                                envTempF = envTempF + 273.15f;
                                averageTempF = averageTempF + 273.15f;
                                break;
                            }
                        case TemperatureEnum.Celsius:
                            {
                                break;
                            }
                    }
                    // Distance is stored in metres; 2 m shown in feet is 2 × 3.28084 = 6.56168.
                    switch (_length)
                    {
                        case LengthEnum.Feet:
                            {
                                distF = distF * 3.28084f;
                                break;
                            }
                        case LengthEnum.Meters:
                            {
                                break;
                            }

                    }
                    // Row labels are 1-based, so lineList[0] shows as L1. Row order equals list
                    // order, which the code below needs when it indexes listview.Items with
                    // selectedLineIndex.
                    ListViewItem lineItem = new ListViewItem("L" + (i + 1));
                    // Average, max and min are rounded to one decimal. Reflected and ambient
                    // temperatures, emissivity, humidity and distance are appended as default
                    // float text, so they can show more digits.
                    lineItem.SubItems.Add((averageTempF).ToString("F1") + _temperatureUnit);
                    lineItem.SubItems.Add((maxTempF).ToString("F1") + _temperatureUnit);
                    lineItem.SubItems.Add((minTempF).ToString("F1") + _temperatureUnit);
                    lineItem.SubItems.Add((emissF) + "");
                    lineItem.SubItems.Add(refTempF + _temperatureUnit);
                    lineItem.SubItems.Add(envTempF + _temperatureUnit);
                    lineItem.SubItems.Add((humiF) + "%");
                    lineItem.SubItems.Add((distF) + _lengthUnit);
                    listview.Items.Add(lineItem);



                }
                listview.EndUpdate();
            }
            // Right after a line is drawn with the line tool, the profile of currentLine is
            // sampled from the image and plotted. The x value is the sample index along the line
            // and y is its temperature passed through TempCuv for the current unit.
            if (flagMouseUp && lineList.Count > 0 && toolmode == CurveToolButtonStype.line)
            {
                // Clearing first keeps the new profile from mixing with the points of the previous
                // one.
                linePointPairList.Clear(); 
                float averageTemperature, maxTemperature, minTemperature;
                Point maxPoint, minPoint;
                // GetTemperatureOfSingleLine returns one reading per pixel in the order
                // GetAllPointsOfSingleLine gives them, so listTemperature[i] belongs to
                // listPoint[i]. The max, min and average outputs are not used here.
                List<Point> listPoint = GetAllPointsOfSingleLine(currentLine.start, currentLine.end);
                List<float> listTemperature = GetTemperatureOfSingleLine(listPoint, out maxTemperature, out minTemperature, out averageTemperature, out maxPoint, out minPoint);

                for (int i = 0; i < listTemperature.Count; i++)
                {
                    PointPair point = new PointPair(i, (float)TempCuv(listTemperature[i], _temperature));
                    linePointPairList.Add(point);
                }
                if (lineList.Count > 0)
                {
                    // The label names the newest line, which is the last entry, so with three
                    // lines it reads L3.
                    lineLabel.Text = "L" + lineList.Count;
                    lineLabel.IsVisible = true;
                }
                // AxisChange rescales the axes to the new points, and Invalidate then queues a
                // repaint.
                lineGraphControl.AxisChange();
                lineGraphControl.Invalidate();
            }

            // Clearing the items above drops the selection, so the chosen line's row is selected,
            // focused and scrolled into view again.
            if (selectedLineIndex != -1 && lineList != null)
            {
                // This is only done while there are at most nine lines.
                if (lineList.Count <= 9) 
                { 
                listview.Items[selectedLineIndex].Selected = true;
                listview.Items[selectedLineIndex].Focused = true;
                listview.Items[selectedLineIndex].EnsureVisible();
                lineLabel.Text = "L" + (selectedLineIndex + 1);
                lineLabel.IsVisible = true;
                lineGraphControl.AxisChange();
                lineGraphControl.Invalidate();
            }
            }
            // While a line is resized, only the average, max and min cells of the selected row
            // (sub-items 1 to 3) are rewritten from the values in lineList, without rebuilding the
            // row.
            if (flagAdjustingLine && lineList != null && selectedLineIndex != -1)
            {
                float maxTempF = lineList[selectedLineIndex].maxTemperature;
                float minTempF = lineList[selectedLineIndex].minTemperature;
                float averageTempF = lineList[selectedLineIndex].AverageTemperature;
                switch (_temperature)
                {
                    case TemperatureEnum.Fahrenheit:
                        {
                            maxTempF = maxTempF * 1.8f + 32;
                            minTempF = minTempF * 1.8f + 32;
                            averageTempF = averageTempF * 1.8f + 32;
                            break;
                        }
                    case TemperatureEnum.Kelvin:
                        {
                            maxTempF = maxTempF + 273.15f;
                            minTempF = minTempF + 273.15f;
                            averageTempF = averageTempF + 273.15f;
                            break;
                        }
                    case TemperatureEnum.Celsius:
                        {
                            break;
                        }
                }
                listview.Items[selectedLineIndex].SubItems[1].Text = averageTempF.ToString("F1") + _temperatureUnit;
                listview.Items[selectedLineIndex].SubItems[2].Text = maxTempF.ToString("F1") + _temperatureUnit;
                listview.Items[selectedLineIndex].SubItems[3].Text = minTempF.ToString("F1") + _temperatureUnit;
            }
            // While a line is dragged, max and min are taken from MovingLine, and the profile
            // graph is resampled along MovingLine's current ends.
            if (flagMovingLine && lineList != null && selectedLineIndex != -1)
            {
                float maxTempF = MovingLine.maxTemperature;
                float minTempF = MovingLine.minTemperature;
                float averageTempF = lineList[selectedLineIndex].AverageTemperature;
                switch (_temperature)
                {
                    case TemperatureEnum.Fahrenheit:
                        {
                            maxTempF = maxTempF * 1.8f + 32;
                            minTempF = minTempF * 1.8f + 32;
                            averageTempF = averageTempF * 1.8f + 32;
                            break;
                        }
                    case TemperatureEnum.Kelvin:
                        {
                            maxTempF = maxTempF + 273.15f;
                            minTempF = minTempF + 273.15f;
                            averageTempF = averageTempF + 273.15f;
                            break;
                        }
                    case TemperatureEnum.Celsius:
                        {
                            break;
                        }
                }

                listview.Items[selectedLineIndex].SubItems[1].Text = averageTempF.ToString("F1") + _temperatureUnit;
                listview.Items[selectedLineIndex].SubItems[2].Text = maxTempF.ToString("F1") + _temperatureUnit;
                listview.Items[selectedLineIndex].SubItems[3].Text = minTempF.ToString("F1") + _temperatureUnit;
                linePointPairList.Clear();
                if (lineList != null && lineList.Count > 0)
                {
                    Point MoveStartPoint = MovingLine.startPoint;
                    Point MoveEndPoint = MovingLine.endPoint;
                    float averageTemperature, maxTemperature, minTemperature;
                    Point maxPoint, minPoint;

                    List<Point> tempList = GetAllPointsOfSingleLine(MoveStartPoint, MoveEndPoint);
                    // LoadOwnSettings is called with the moving line's own emissivity,
                    // temperatures, humidity and distance. The setup it returns is written back to
                    // irAnalyze.IRParaSetup right after sampling, so the readings are taken
                    // between those two calls.
                    IR160struct._IR_Para_Setup savedSetup = LoadOwnSettings(MovingLine.emiss, MovingLine.envTemp, MovingLine.reflecTemp, MovingLine.humid, MovingLine.dist);
                    List<float> listTemperature = GetTemperatureOfSingleLine(tempList, out maxTemperature, out minTemperature, out averageTemperature, out maxPoint, out minPoint);
                    irAnalyze.IRParaSetup = savedSetup;
                    for (int i = 0; i < listTemperature.Count; i++)
                    {
                        // Points are numbered 0, 1, 2 and so on, so the x axis counts pixels along
                        // the line rather than a distance.
                        float Tempmove = TempCuv((listTemperature[i]), _temperature);
                        PointPair point = new PointPair(i, (float)Tempmove);
                        linePointPairList.Add(point);
                    }
                    lineGraphControl.AxisChange();
                    lineGraphControl.Invalidate();
                }
            }
            #endregion
        }
        /// <summary>
        /// Does the same rebuild as UpdateLine for rectList with R labels, then refreshes the
        /// selected row and the bar chart through updatebar, depending on whether a rectangle was
        /// just drawn, is being moved or is being resized.
        /// </summary>
        private void updateRect()
        {
            if (listview.Items.Count > 0) { listview.Items.Clear(); }
            #region
            if (rectList != null && rectList.Count > 0)
            {
                listview.BeginUpdate();
                for (int i = 0; i < rectList.Count; i++)
                {
                    RectStruct rect = rectList[i];
                    float maxTempF = rect.maxTemperature;
                    float minTempF = rect.minTemperature;
                    float averageTempF = rect.AverageTemperature;

                    float envTempF = rect.envTemp; // 当前环境温度
                    float refTempF = rect.reflecTemp; // 当前反射温度
                    float emissF = rect.emiss; // 当前辐射率
                    float distF = rect.dist;  //  当前距离
                    float humiF = rect.humid * 100;  //当前相对湿度
                    switch (_temperature)
                    {
                        case TemperatureEnum.Fahrenheit:
                            {
                                maxTempF = maxTempF * 1.8f + 32;
                                minTempF = minTempF * 1.8f + 32;
                                averageTempF = averageTempF * 1.8f + 32;
                                refTempF = refTempF * 1.8f + 32;
                                envTempF = envTempF * 1.8f + 32;
                                break;
                            }
                        case TemperatureEnum.Kelvin:
                            {
                                maxTempF = maxTempF + 273.15f;
                                minTempF = minTempF + 273.15f;
                                averageTempF = averageTempF + 273.15f;
                                refTempF = refTempF + 273.15f;
                                envTempF = envTempF + 273.15f;
                                break;
                            }
                        case TemperatureEnum.Celsius:
                            {
                                break;
                            }

                    }
                    switch (_length)
                    {
                        case LengthEnum.Feet:
                            {
                                distF = distF * 3.28084f;
                                break;
                            }
                        case LengthEnum.Meters:
                            {
                                break;
                            }

                    }
                    // As with lines, row i holds rectList[i] and is labelled R(i+1);
                    // selectedRectIndex depends on this order.
                    ListViewItem rectItem = new ListViewItem("R" + (i + 1));
                    rectItem.SubItems.Add((averageTempF).ToString("F1") + _temperatureUnit);
                    rectItem.SubItems.Add((maxTempF).ToString("F1") + _temperatureUnit);
                    rectItem.SubItems.Add((minTempF).ToString("F1") + _temperatureUnit);
                    rectItem.SubItems.Add((emissF) + "");
                    rectItem.SubItems.Add(refTempF + _temperatureUnit);
                    rectItem.SubItems.Add(envTempF + _temperatureUnit);
                    rectItem.SubItems.Add((humiF) + "%");
                    rectItem.SubItems.Add(distF+_lengthUnit);
                    listview.Items.Add(rectItem);
                }
                listview.EndUpdate();
            }
            // After a rectangle is drawn with the rectangle tool, the label names the newest one,
            // for example R4 when four exist.
            if (flagMouseUp  && toolmode == CurveToolButtonStype.rectangle)
            {
                rectLabel.Text = "R" + rectList.Count;
                rectLabel.IsVisible = true;
            }
            if (selectedRectIndex != -1 && rectList != null)
            {
                // This only runs while at most six rectangles exist. An index outside the rebuilt
                // rows throws, and the catch turns that into a console message instead of letting
                // it escape.
                if (rectList.Count <= 6)
                {


                    try
                    {
                        listview.Items[selectedRectIndex].Selected = true;
                        listview.Items[selectedRectIndex].Focused = true;
                        listview.Items[selectedRectIndex].EnsureVisible();
                        updatebar();
                    }
                    catch
                    {
                        Console.WriteLine("  ");
                        Console.WriteLine("！！！文件IRImageBox.cs，行号4439 有错误！！！");
                        Console.WriteLine("  ");
                    }
                }



            }
            // During a drag, cells 1 to 3 of the selected row show MovingRect's values and the bar
            // chart is recomputed. Any exception, for instance from selectedRectIndex being -1, is
            // dropped by the empty catch.
            if (flagMovingRect)
            {
                float maxTempF = MovingRect.maxTemperature;
                float minTempF = MovingRect.minTemperature;
                float averageTempF = MovingRect.AverageTemperature;

                switch (_temperature)
                {
                    case TemperatureEnum.Fahrenheit:
                        {
                            maxTempF = maxTempF * 1.8f + 32;
                            minTempF = minTempF * 1.8f + 32;
                            averageTempF = averageTempF * 1.8f + 32;
                            break;
                        }
                    case TemperatureEnum.Kelvin:
                        {
                            maxTempF = maxTempF + 273.15f;
                            minTempF = minTempF + 273.15f;
                            averageTempF = averageTempF + 273.15f;
                            break;
                        }
                    case TemperatureEnum.Celsius:
                        {
                            break;
                        }
                }
                try
                {
                    listview.Items[selectedRectIndex].SubItems[1].Text = averageTempF.ToString("F1") + _temperatureUnit;
                    listview.Items[selectedRectIndex].SubItems[2].Text = maxTempF.ToString("F1") + _temperatureUnit;
                    listview.Items[selectedRectIndex].SubItems[3].Text = minTempF.ToString("F1") + _temperatureUnit;
                    updatebar();
                }
                catch { }
            }

            // Does the same refresh for a resize, taking the values from AdjustingRect.
            if (flagAdjustingRect)
            {
                float maxTempF = AdjustingRect.maxTemperature;
                float minTempF = AdjustingRect.minTemperature;
                float averageTempF = AdjustingRect.AverageTemperature;
                switch (_temperature)
                {
                    case TemperatureEnum.Fahrenheit:
                        {
                            maxTempF = maxTempF * 1.8f + 32;
                            minTempF = minTempF * 1.8f + 32;
                            averageTempF = averageTempF * 1.8f + 32;
                            break;
                        }
                    case TemperatureEnum.Kelvin:
                        {
                            maxTempF = maxTempF + 273.15f;
                            minTempF = minTempF + 273.15f;
                            averageTempF = averageTempF + 273.15f;
                            break;
                        }
                    case TemperatureEnum.Celsius:
                        {
                            break;
                        }
                }
                try
                {
                    listview.Items[selectedRectIndex].SubItems[1].Text = (averageTempF).ToString("F1") + _temperatureUnit;
                    listview.Items[selectedRectIndex].SubItems[2].Text = (maxTempF).ToString("F1") + _temperatureUnit;
                    listview.Items[selectedRectIndex].SubItems[3].Text = (minTempF).ToString("F1") + _temperatureUnit;
                    updatebar();
                }
                catch { }
            }             
            #endregion
        }       
        /// <summary>
        /// Builds a five-band histogram of the selected rectangle. Each pixel's temperature falls
        /// into one of five equal slices of the range between the rectangle's min and max, and each
        /// bar's height is that slice's pixel count. The axis labels show each slice's lower bound.
        /// </summary>
        public void updatebar()
        {
            // The chart is expected to hold five BarItem curves in band order. Each one is cleared
            // and then receives a single point.
            if (barGraphControl.GraphPane.CurveList.Count < 1) { return; }
            BarItem bar1 = (BarItem)barGraphControl.GraphPane.CurveList[0];
            BarItem bar2 = (BarItem)barGraphControl.GraphPane.CurveList[1];
            BarItem bar3 = (BarItem)barGraphControl.GraphPane.CurveList[2];
            BarItem bar4 = (BarItem)barGraphControl.GraphPane.CurveList[3];
            BarItem bar5 = (BarItem)barGraphControl.GraphPane.CurveList[4];
            bar1.Clear();
            bar2.Clear();
            bar3.Clear();
            bar4.Clear();
            bar5.Clear();
            #region
            // t1 to t5 are the bands' lower bounds in hundredths of a degree Celsius; t1Index to
            // t5Index count the pixels in each band.
            int t1 = 0;
            int t2 = 0;
            int t3 = 0;
            int t4 = 0;
            int t5 = 0;
            int t1Index = 0;
            int t2Index = 0;
            int t3Index = 0;
            int t4Index = 0;
            int t5Index = 0;

            int selectedRectWidth = 0;
            int selectedRectHeight = 0;
            int selectedRectXPoint = 0;
            int selectedRectYPoint = 0;
            float maxTemp = 0;
            float minTemp = 0;
            Point maxPoint = Point.Empty;
            Point minPoint = Point.Empty;

            Point pos1 = new Point();
            Point pos2 = new Point();
            Point pos3 = new Point();
            Point pos4 = new Point();
            // labelCustom entries stay null unless a branch below fills them. Null entries are
            // skipped at the end, so those axis labels keep their old text.
            string[] labelCustom = new string[5];

            //根据鼠标划过的地方更新柱状图表
            if (flagMouseUp && toolmode == CurveToolButtonStype.rectangle && selectedRectIndex != -1)
            {
                // The selected rectangle is stored in image pixels; its corners are taken to screen
                // coordinates, which are divided by the zoom factors again below. The min corner and
                // the absolute size make the result independent of which way it was dragged.
                Point rectStartPoint = new Point((int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX), (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY));
                Point rectEndPoint = new Point((int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX), (int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY));
                // With oneCorner.X = 10, threeCorner.X = 40 and tempzoomX = 2, the screen ends are
                // 20 and 80. That gives a width of 60 / 2 = 30 and a left edge of 20 / 2 = 10.
                selectedRectWidth = (int)(Math.Abs(rectEndPoint.X - rectStartPoint.X) / tempzoomX);
                selectedRectHeight = (int)(Math.Abs(rectEndPoint.Y - rectStartPoint.Y) / tempzoomY);
                selectedRectXPoint = (int)(Math.Min(rectEndPoint.X, rectStartPoint.X) / tempzoomX);
                selectedRectYPoint = (int)(Math.Min(rectEndPoint.Y, rectStartPoint.Y) / tempzoomY);
                // In this branch min and max are computed from all of the rectangle's pixels
                // rather than taken from the stored entry.
                GetFourCornerPointsOfNormalRect(rectStartPoint, rectEndPoint, out pos1, out pos2, out pos3, out pos4);
                Point[,] rectPointAray = GetAllPointsOfNormalRect(pos1, pos3);
                float averageTemp;
                GetMaxMinParametersOfNormalRect(rectPointAray, out maxTemp, out  minTemp, out averageTemp, out  maxPoint, out  minPoint);

                // Each band is a fifth of the range in hundredths of a degree: range × 100 / 5 =
                // range × 20. For min 20 and max 30, difference is 200 and the bounds are 2000,
                // 2200, 2400, 2600 and 2800, which is 20, 22, 24, 26 and 28 degrees. Both casts
                // truncate.
                int difference = (int)((maxTemp - minTemp) * 20f);
                t1 = (int)(minTemp * 100);
                t2 = t1 + difference;
                t3 = t2 + difference;
                t4 = t3 + difference;
                t5 = t4 + difference;

                // The labels are the same bounds as text, 20.0 to 28.0 in that example. They are
                // converted to the display unit only at the end of the method.
                labelCustom[0] = minTemp.ToString("F1");     // 修改温度颜色条的内容
                labelCustom[1] = (minTemp + (maxTemp - minTemp) / 5f * 1f).ToString("F1");
                labelCustom[2] = (minTemp + (maxTemp - minTemp) / 5f * 2f).ToString("F1");
                labelCustom[3] = (minTemp + (maxTemp - minTemp) / 5f * 3f).ToString("F1");
                labelCustom[4] = (minTemp + (maxTemp - minTemp) / 5f * 4f).ToString("F1");
            }
            // Later branches overwrite the values set by earlier ones, so when several conditions
            // hold the last one decides. Here the dragged rectangle supplies its own corners and
            // its stored min and max.
            if (flagMovingRect)
            {
                selectedRectWidth = (int)(Math.Abs(MovingRect.threeCorner.X - MovingRect.oneCorner.X) / tempzoomX);
                selectedRectHeight = (int)(Math.Abs(MovingRect.threeCorner.Y - MovingRect.oneCorner.Y) / tempzoomY);
                selectedRectXPoint = (int)(Math.Min(MovingRect.threeCorner.X, MovingRect.oneCorner.X) / tempzoomX);
                selectedRectYPoint = (int)(Math.Min(MovingRect.threeCorner.Y, MovingRect.oneCorner.Y) / tempzoomY);

                maxTemp = MovingRect.maxTemperature;
                minTemp = MovingRect.minTemperature;
                int difference = (int)((maxTemp - minTemp) * 20f);
                t1 = (int)(minTemp * 100);
                t2 = t1 + difference;
                t3 = t2 + difference;
                t4 = t3 + difference;
                t5 = t4 + difference;

                labelCustom[0] = minTemp.ToString("F1");  // 修改温度颜色条的内容
                labelCustom[1] = (minTemp + (maxTemp - minTemp) / 5f * 1f).ToString("F1");
                labelCustom[2] = (minTemp + (maxTemp - minTemp) / 5f * 2f).ToString("F1");
                labelCustom[3] = (minTemp + (maxTemp - minTemp) / 5f * 3f).ToString("F1");
                labelCustom[4] = (minTemp + (maxTemp - minTemp) / 5f * 4f).ToString("F1");
            }
            if (flagAdjustingRect)
            {
                selectedRectWidth = (int)(Math.Abs(AdjustingRect.threeCorner.X - AdjustingRect.oneCorner.X) / tempzoomX);
                selectedRectHeight = (int)(Math.Abs(AdjustingRect.threeCorner.Y - AdjustingRect.oneCorner.Y) / tempzoomY);
                selectedRectXPoint = (int)(Math.Min(AdjustingRect.threeCorner.X, AdjustingRect.oneCorner.X) / tempzoomX);
                selectedRectYPoint = (int)(Math.Min(AdjustingRect.threeCorner.Y, AdjustingRect.oneCorner.Y) / tempzoomY);

                maxTemp = AdjustingRect.maxTemperature;
                minTemp = AdjustingRect.minTemperature;
                int difference = (int)((maxTemp - minTemp) * 20f);
                t1 = (int)(minTemp * 100);
                t2 = t1 + difference;
                t3 = t2 + difference;
                t4 = t3 + difference;
                t5 = t4 + difference;

                labelCustom[0] = minTemp.ToString("F1");   // 修改温度颜色条的内容
                labelCustom[1] = (minTemp + (maxTemp - minTemp) / 5f * 1f).ToString("F1");
                labelCustom[2] = (minTemp + (maxTemp - minTemp) / 5f * 2f).ToString("F1");
                labelCustom[3] = (minTemp + (maxTemp - minTemp) / 5f * 3f).ToString("F1");
                labelCustom[4] = (minTemp + (maxTemp - minTemp) / 5f * 4f).ToString("F1");
            }
            // When nothing is being dragged or resized, the stored rectangle and its stored min
            // and max are used. This branch also runs after the mouse-up branch and replaces its
            // values. Each corner goes through the zoom and back, so it is first truncated to
            // screen pixels.
            if (!flagMovingRect && !flagAdjustingRect && selectedRectIndex != -1)
            {
                selectedRectWidth = (int)(Math.Abs((int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX) - (int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX)) / tempzoomX);
                selectedRectHeight = (int)(Math.Abs((int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY) - (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY)) / tempzoomY);
                selectedRectXPoint = (int)(Math.Min((int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX), (int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX)) / tempzoomX);
                selectedRectYPoint = (int)(Math.Min((int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY), (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY)) / tempzoomY);

                maxTemp = rectList[selectedRectIndex].maxTemperature;
                minTemp = rectList[selectedRectIndex].minTemperature;
                int difference = (int)((maxTemp - minTemp) * 20f);
                t1 = (int)(minTemp * 100);
                t2 = t1 + difference;
                t3 = t2 + difference;
                t4 = t3 + difference;
                t5 = t4 + difference;

                labelCustom[0] = minTemp.ToString("F1");   // 修改温度颜色条的内容
                labelCustom[1] = (minTemp + (maxTemp - minTemp) / 5f * 1f).ToString("F1");
                labelCustom[2] = (minTemp + (maxTemp - minTemp) / 5f * 2f).ToString("F1");
                labelCustom[3] = (minTemp + (maxTemp - minTemp) / 5f * 3f).ToString("F1");
                labelCustom[4] = (minTemp + (maxTemp - minTemp) / 5f * 4f).ToString("F1");
            }
            // Counts every pixel of the width × height area, starting at the top-left corner. A
            // zero width or height leaves all five counts at zero.
            if (selectedRectIndex != -1)
            {
                RectStruct rect = rectList[selectedRectIndex];
                // LoadOwnSettings is called with this rectangle's own parameters, and the setup it
                // returns is written back after the loop. The pixel readings therefore fall
                // between those two calls.
                IR160struct._IR_Para_Setup savedSetup = LoadOwnSettings(rect.emiss, rect.envTemp, rect.reflecTemp, rect.humid, rect.dist);
                for (int i = 0; i < selectedRectWidth; i++)
                {
                    for (int j = 0; j < selectedRectHeight; j++)
                    {
                        Point newPoint = new Point(selectedRectXPoint + i, selectedRectYPoint + j);
                        irAnalyze.TempUint = 0;
                        float tempF = irAnalyze.PointToTemp(juBingIndex, newPoint);
                        // Each reading is put into the display unit so it can be compared with
                        // thresholds in that same unit.
                        switch (_temperature)
                        {
                            case TemperatureEnum.Celsius:
                                {
                                    break;
                                }
                            case TemperatureEnum.Fahrenheit:
                                {
                                    tempF = tempF * 1.8f + 32;
                                    break;
                                }
                            case TemperatureEnum.Kelvin:
                                {
                                    tempF = tempF + 273.15f;
                                    break;
                                }
                        }

                        // The thresholds t2 to t5 are turned back into degrees and passed through
                        // TempCuv for the current unit, and both sides are scaled by 100. With the
                        // example Celsius bounds, a pixel at 23.5 fails < 22, passes < 24 and is
                        // counted in band 2. A pixel at 28 or above, including the max, lands in
                        // band 5; anything below 22, including the min, lands in band 1.
                        if ((tempF) * 100 < TempCuv((float)t2 / 100f, _temperature) * 100f)
                        {
                            t1Index += 1;
                        }
                        else if ((tempF) * 100 < TempCuv((float)t3 / 100f, _temperature) * 100f)
                        {
                            t2Index += 1;

                        }
                        else if ((tempF) * 100 < TempCuv((float)t4 / 100f, _temperature) * 100f)
                        {
                            t3Index += 1;

                        }
                        else if ((tempF) * 100 < TempCuv((float)t5 / 100f, _temperature) * 100f)
                        {
                            t4Index += 1;

                        }
                        else
                        {
                            t5Index += 1;
                        }
                    }
                }
                irAnalyze.IRParaSetup = savedSetup;
                // One point per bar at x = 0 to 4 puts the bars in band order from left to right.
                bar1.AddPoint(0.0f, t1Index);
                bar2.AddPoint(1.0f, t2Index);
                bar3.AddPoint(2.0f, t3Index);
                bar4.AddPoint(3.0f, t4Index);
                bar5.AddPoint(4.0f, t5Index);
            }

            // With at most six rectangles, the label names the selected rectangle, or is cleared
            // and hidden when none is selected.
            if (selectedRectIndex != -1 && rectList != null)
            {
                if (rectList.Count <= 6)
                {
                    rectLabel.Text = "R" + (selectedRectIndex + 1);
                    rectLabel.IsVisible = true;
                }
            }
            if (selectedRectIndex == -1 && rectList != null)
            {
                if (rectList.Count <= 6)
                {
                    rectLabel.Text = "";
                    rectLabel.IsVisible = false;
                }
            }
            
            
            
            
            // Each label is parsed back to a number, converted by TempCuv to the display unit and
            // shown. A label that was never set fails TryParse and keeps its previous text.
            for (int i = 0; i < 5; i++)
            {
                float temp = 0;
                if (float.TryParse(labelCustom[i], out temp))
                {
                    labelCustom[i] = TempCuv((float)temp, _temperature).ToString("F1");
                    _xAxisLabels[i].Text = labelCustom[i] +"";
                }
            }
            // AxisChange rescales the chart to the new counts. Refresh repaints at once instead of
            // waiting for the repaint that Invalidate queues.
            barGraphControl.AxisChange();
            barGraphControl.Invalidate();
            barGraphControl.Refresh();            
            #endregion

        }



        /// <summary>
        /// Rotates p1 about center by angle in radians, the unit Math.Cos and Math.Sin take. The
        /// result is cast to int, which truncates toward zero, so 2.9 becomes 2 and -2.9 becomes
        /// -2.
        /// </summary>
        private Point GetRotatePoint(Point center, Point p1, double angle)
        {
            double x, y;
            // With center (0,0), p1 (10,0) and angle π/2, x ≈ 0 and y = -10. On a y-down screen
            // the point moves from right of the center to directly above it. A point at the center
            // maps to itself.
            x = ((p1.X - center.X) * Math.Cos(angle) + (p1.Y - center.Y) * Math.Sin(angle) + center.X);
            y = (-(p1.X - center.X) * Math.Sin(angle) + (p1.Y - center.Y) * Math.Cos(angle) + center.Y);

            return new Point((int)x, (int)y);
        }
    }
}
