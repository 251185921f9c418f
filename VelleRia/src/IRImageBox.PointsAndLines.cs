/*
 * Supports point and line temperature measurement on the infrared image box: it exposes the
 * designer-visible tool and binding properties, hit-tests the mouse against measurement points and
 * lines, keeps dragged objects inside the box, and computes temperatures. Points in dotList hold
 * image-pixel coordinates, which are multiplied by tempzoomX/tempzoomY for screen tests. Lines in
 * lineList hold screen coordinates, which are divided by the zoom only when sampled. Every
 * temperature comes from irAnalyze.PointToTemp with juBingIndex. Per-object emissivity, distance
 * and related settings are applied by swapping irAnalyze.IRParaSetup and restoring the saved setup
 * right after the reading.
 */
using IrMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;


namespace VelleRia
{
	public partial class IRImageBox : PictureBox
	{
        /// <summary>
        /// The clear value acts as a command: it clears and repaints but is never stored, so
        /// toolmode keeps its previous value. Values outside the accepted list are ignored as well.
        /// The point, line and rectangle modes relabel and resize the bound listview's columns and
        /// then refill it.
        /// </summary>
        [DefaultValue(typeof(curvetoolControl.CurveToolButtonStype), "Null"), Description("处理模式")]
		public curvetoolControl.CurveToolButtonStype ToolMode
		{
			get
			{
				return toolmode;
			}
			set
			{
				// Clear runs before the repaint, so the repaint shows the emptied state.
				if (value == curvetoolControl.CurveToolButtonStype.clear)
				{
					this.Clear();
					base.Invalidate();
				}
				else if (value == curvetoolControl.CurveToolButtonStype.select || value == curvetoolControl.CurveToolButtonStype.all_point || value == curvetoolControl.CurveToolButtonStype.point || value == curvetoolControl.CurveToolButtonStype.line || value == curvetoolControl.CurveToolButtonStype.rectangle || value == curvetoolControl.CurveToolButtonStype.NULL || value == curvetoolControl.CurveToolButtonStype.brokenline)
				{
					this.toolmode = value;
					switch (this.toolmode)
					{
						case curvetoolControl.CurveToolButtonStype.point:
						{
							// Rows are removed before the headings change, so rows from another
							// mode never appear under the new headings; updatePoint refills them
							// afterwards.
							this.listview.Items.Clear();
							this.listview.Columns[0].Text = LangSub.thisLangString("irControl_sn");
							this.listview.Columns[1].Text = LangSub.thisLangString("irControl_temp");
							this.listview.Columns[2].Text = LangSub.thisLangString("irControl_emiss");
							this.listview.Columns[3].Text = LangSub.thisLangString("irControl_ref");
							this.listview.Columns[4].Text = LangSub.thisLangString("irControl_env");
							this.listview.Columns[5].Text = LangSub.thisLangString("irControl_hum");
							this.listview.Columns[6].Text = LangSub.thisLangString("irControl_dist");
							// Point mode uses eight columns with a blank, narrow last one, so the
							// listview needs at least eight columns.
							this.listview.Columns[7].Text = "";
							this.listview.Columns[0].Width = 48;
							this.listview.Columns[1].Width = 64;
							this.listview.Columns[2].Width = 64;
							this.listview.Columns[3].Width = 85;
							this.listview.Columns[4].Width = 85;
							this.listview.Columns[5].Width = 57;
							this.listview.Columns[6].Width = 50;
							this.listview.Columns[7].Width = 30;
							this.listview.Refresh();
							this.updatePoint();
							break;
						}
						case curvetoolControl.CurveToolButtonStype.line:
						{
							// Line mode writes to nine columns, so the listview must already have
							// at least nine.
							this.listview.Items.Clear();
							this.listview.Columns[0].Text = LangSub.thisLangString("irControl_sn");
							this.listview.Columns[1].Text = LangSub.thisLangString("IRControl_ListView_Average_Temp");
							this.listview.Columns[2].Text = LangSub.thisLangString("irControl_max_temp");
							this.listview.Columns[3].Text = LangSub.thisLangString("irControl_min_temp");
							this.listview.Columns[4].Text = LangSub.thisLangString("irControl_emiss");
							this.listview.Columns[5].Text = LangSub.thisLangString("irControl_ref");
							this.listview.Columns[6].Text = LangSub.thisLangString("irControl_env");
							this.listview.Columns[7].Text = LangSub.thisLangString("irControl_hum");
							this.listview.Columns[8].Text = LangSub.thisLangString("irControl_dist");
							this.listview.Columns[0].Width = 48;
							this.listview.Columns[1].Width = 48;
							this.listview.Columns[2].Width = 48;
							this.listview.Columns[3].Width = 65;
							this.listview.Columns[4].Width = 85;
							this.listview.Columns[5].Width = 85;
							this.listview.Columns[6].Width = 56;
							this.listview.Columns[7].Width = 50;
							this.listview.Columns[8].Width = 50;
							this.listview.Refresh();
							this.UpdateLine();
							break;
						}
						case curvetoolControl.CurveToolButtonStype.rectangle:
						{
							// The rectangle layout repeats the line layout's headings and widths
							// exactly; only the refill call differs.
							this.listview.Items.Clear();
							this.listview.Columns[0].Text = LangSub.thisLangString("irControl_sn");
							this.listview.Columns[1].Text = LangSub.thisLangString("IRControl_ListView_Average_Temp");
							this.listview.Columns[2].Text = LangSub.thisLangString("irControl_max_temp");
							this.listview.Columns[3].Text = LangSub.thisLangString("irControl_min_temp");
							this.listview.Columns[4].Text = LangSub.thisLangString("irControl_emiss");
							this.listview.Columns[5].Text = LangSub.thisLangString("irControl_ref");
							this.listview.Columns[6].Text = LangSub.thisLangString("irControl_env");
							this.listview.Columns[7].Text = LangSub.thisLangString("irControl_hum");
							this.listview.Columns[8].Text = LangSub.thisLangString("irControl_dist");
							this.listview.Columns[0].Width = 48;
							this.listview.Columns[1].Width = 48;
							this.listview.Columns[2].Width = 48;
							this.listview.Columns[3].Width = 65;
							this.listview.Columns[4].Width = 85;
							this.listview.Columns[5].Width = 85;
							this.listview.Columns[6].Width = 56;
							this.listview.Columns[7].Width = 50;
							this.listview.Columns[8].Width = 50;
							this.listview.Refresh();
							this.updateRect();
							break;
						}
					}
				}
				// The button caption is reset when at least one of the three object lists is
				// empty, not only when all of them are.
				if (this.dotList.Count == 0 || this.lineList.Count == 0 || this.rectList.Count == 0)
				{
					((Control)this.btn_user4).Text = LangSub.thisLangString("irControl_obj_property");
				}
				// This repaint runs on every assignment, including ignored values and clear.
				base.Invalidate();
			}
		}

		[DefaultValue(typeof(Font), "Verdana,12"), Description("显示文字字体")]
		public Font ShowFont
		{
			get
			{
				return this.font;
			}
			set
			{
				this.font = value;
			}
		}

		/// <summary>
		/// The ToolMode setter indexes this listview's columns directly, so it must be bound before
		/// ToolMode is set to point, line or rectangle.
		/// </summary>
		[DefaultValue(typeof(ListView), ""), Description("存储点数据的listview")]
		public ListView PointListView
		{
			get
			{
				return this.listview;
			}
			set
			{
				this.listview = value;
			}
		}

		/// <summary>
		/// The row index is stored as given and then mapped to one selection according to
		/// buttonState: Null selects a point, Line selects a line and Rectangle selects a
		/// rectangle. For example, with value 2, three lines and buttonState Line,
		/// selectedLineIndex becomes 2 and the point and rectangle selections stay as they were. An
		/// out-of-range index changes no selection. A value of -1 clears the selection only when
		/// the matching list is non-empty.
		/// </summary>
		[DefaultValue(-1), Description("绑定的视图选择的行")]
		public int ListViewSelectIndex
		{
			get
			{
				return this.listViewSelectIndex;
			}
			set
			{
				this.listViewSelectIndex = value;
				if (value > -1 && this.dotList.Count > value && this.buttonState == analysisToolButtons.Null)
				{
					this.selectedPointIndex = value;
				}
				else if (value == -1 && this.dotList.Count > 0 && this.buttonState == analysisToolButtons.Null)
				{
					this.selectedPointIndex = -1;
				}
				if (value > -1 && this.lineList.Count > value && this.buttonState == analysisToolButtons.Line)
				{
					this.selectedLineIndex = value;
				}
				else if (value == -1 && this.lineList.Count > 0 && this.buttonState == analysisToolButtons.Line)
				{
					this.selectedLineIndex = -1;
				}
				if (value > -1 && this.rectList.Count > value && this.buttonState == analysisToolButtons.Rectangle)
				{
					this.selectedRectIndex = value;
					// selectedRectIndex is assigned first because it is the index handed to
					// UpdateRectListZIndex along with the list, which is passed by ref.
					this.UpdateRectListZIndex(ref this.rectList, this.selectedRectIndex);
				}
				else if (value == -1 && this.rectList.Count > 0 && this.buttonState == analysisToolButtons.Rectangle)
				{
					this.selectedRectIndex = -1;
				}
				// Passing true also invalidates child controls, so overlays drawn on children
				// repaint too.
				base.Invalidate(true);
				// The bar charts refresh when either toolmode or buttonState names lines or
				// rectangles, so a mismatch between the two still updates the chart.
				if (this.toolmode == curvetoolControl.CurveToolButtonStype.line || this.buttonState == analysisToolButtons.Line)
				{
					this.updateLineBar();
				}
				if (this.toolmode == curvetoolControl.CurveToolButtonStype.rectangle || this.buttonState == analysisToolButtons.Rectangle)
				{
					this.updatebar();
				}
			}
		}

		[DefaultValue(typeof(ListView), ""), Description("存储线数据的曲线图")]
		public ZedGraphControl LineGraphControl
		{
			get
			{
				return this.lineGraphControl;
			}
			set
			{
				this.lineGraphControl = value;
				// Each assignment adds another curve named "Temp" to the pane. Its data is
				// linePointPairList, so later changes to that list show up on this curve.
				this.lineCurve = this.lineGraphControl.GraphPane.AddCurve("Temp", this.linePointPairList, this.selcelcolor, SymbolType.None);
			}
		}

		[DefaultValue(typeof(ListView), ""), Description("存储线数据的柱状图")]
		public ZedGraphControl BarGraphControl
		{
			get
			{
				return this.barGraphControl;
			}
			set
			{
				this.barGraphControl = value;
			}
		}

		[Description("自定义参数的index")]
		public List<int> SelfValueIndex
		{
			get
			{
				return this.selfValueIndex;
			}
			set
			{
				this.selfValueIndex = value;
			}
		}

		/// <summary>
		/// Converts a screen point to an image pixel by dividing by the zoom and truncating. For
		/// example, at zoom 2.5, (101,50) becomes (40,20). TempUint is set to 0 before the reading.
		/// </summary>
		private float GetTemperatureOfSinglePoint(Point pt)
		{
			this.irAnalyze.TempUint = 0;
			float result = this.irAnalyze.PointToTemp(this.juBingIndex, (int)(pt.X / this.tempzoomX), (int)(pt.Y / this.tempzoomY));
			return result;
		}

		/// <summary>
		/// Hit box: 10 screen pixels on each side of the point after scaling. For example, image
		/// point (40,20) at zoom 2.5 is screen (100,50), so mouse X must lie strictly between 90
		/// and 110. The first match returns at once.
		/// </summary>
		private bool IsMouseInExistPointsBound(List<PointStruct> list, Point mousePosition)
		{
			bool result;
			for (int i = 0; i < list.Count; i++)
			{
				if ((double)mousePosition.X > (double)list[i].point.X * this.tempzoomX - 10.0 && (double)mousePosition.Y > (double)list[i].point.Y * this.tempzoomY - 10.0 && (double)mousePosition.X < (double)list[i].point.X * this.tempzoomX + 10.0 && (double)mousePosition.Y < (double)list[i].point.Y * this.tempzoomY + 10.0)
				{
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}

		/// <summary>
		/// This is the same box test, but it also reports the index. When boxes overlap, the lowest
		/// index wins. On a miss the index is -1.
		/// </summary>
		private bool IsMouseCollideExistPoints(List<PointStruct> list, Point mousePosition, out int IdOfPoint)
		{
			bool result;
			for (int i = 0; i < list.Count; i++)
			{
				if ((double)mousePosition.X > (double)list[i].point.X * this.tempzoomX - 10.0 && (double)mousePosition.Y > (double)list[i].point.Y * this.tempzoomY - 10.0 && (double)mousePosition.X < (double)list[i].point.X * this.tempzoomX + 10.0 && (double)mousePosition.Y < (double)list[i].point.Y * this.tempzoomY + 10.0)
				{
					IdOfPoint = i;
					result = true;
					return result;
				}
			}
			IdOfPoint = -1;
			result = false;
			return result;
		}

		/// <summary>
		/// A negative index means nothing is selected. Otherwise the index must be below
		/// dotList.Count, because List indexing throws for larger values.
		/// </summary>
		private bool IsMouseInSelectedPointBound(int i, Point mousePt)
		{
			bool result;
			if (i < 0)
			{
				result = false;
			}
			else
			{
				if (this.dotList.Count > 0 && this.dotList != null && (double)mousePt.X > (double)this.dotList[i].point.X * this.tempzoomX - 10.0 && (double)mousePt.Y > (double)this.dotList[i].point.Y * this.tempzoomY - 10.0 && (double)mousePt.X < (double)this.dotList[i].point.X * this.tempzoomX + 10.0 && (double)mousePt.Y < (double)this.dotList[i].point.Y * this.tempzoomY + 10.0)
				{
					result = true;
					return result;
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Pushes the point back so its screen position stays at least 10 pixels inside the box,
		/// then converts that margin back to image pixels by dividing by the zoom. The checks run
		/// in order, and each one tests the coordinates left by the previous ones. For example, at
		/// zoom 2, image X 3 maps to screen 6, which is below 10, so X becomes 5 (screen 10). The
		/// list entry is written only when a check fired.
		/// </summary>
		private bool IsPointExceedImageBox(int selectedDotIndex)
		{
			PointStruct pointStruct = this.dotList[selectedDotIndex];
			bool result = false;
			if ((int)(pointStruct.point.X * this.tempzoomX) < 10 && (int)(pointStruct.point.Y * this.tempzoomY) > 0)
			{
				pointStruct.point.X = (int)(10.0 / this.tempzoomX);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) < 0 && (int)(pointStruct.point.Y * this.tempzoomY) < 0)
			{
				pointStruct.point.X = (int)(10.0 / this.tempzoomX);
				pointStruct.point.Y = (int)(10.0 / this.tempzoomY);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) > 0 && (int)(pointStruct.point.Y * this.tempzoomY) < 10)
			{
				pointStruct.point.Y = (int)(10.0 / this.tempzoomY);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) > this.Width && (int)(pointStruct.point.Y * this.tempzoomY) < 0)
			{
				pointStruct.point.X = (int)((this.Width - 10) / this.tempzoomX);
				pointStruct.point.Y = (int)(10.0 / this.tempzoomY);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) > this.Width - 10 && (int)(pointStruct.point.Y * this.tempzoomY) > 0)
			{
				pointStruct.point.X = (int)((this.Width - 10) / this.tempzoomX);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) > this.Width && (int)(pointStruct.point.Y * this.tempzoomY) > this.Height)
			{
				pointStruct.point.X = (int)((this.Width - 10) / this.tempzoomX);
				pointStruct.point.Y = (int)((this.Height - 10) / this.tempzoomY);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) < this.Width && (int)(pointStruct.point.Y * this.tempzoomY) > this.Height - 10)
			{
				pointStruct.point.Y = (int)((this.Height - 10) / this.tempzoomY);
				result = true;
			}
			if ((int)(pointStruct.point.X * this.tempzoomX) < 0 && (int)(pointStruct.point.Y * this.tempzoomY) > this.Height)
			{
				pointStruct.point.X = (int)(10.0 / this.tempzoomX);
				pointStruct.point.Y = (int)((this.Height - 10) / this.tempzoomY);
				result = true;
			}
			if (result)
			{
				this.dotList[selectedDotIndex] = pointStruct;
			}
			return result;
		}

		/// <summary>
		/// Moves the point to the mouse in image pixels and recomputes its temperature using its
		/// own stored parameters rather than the shared ones.
		/// </summary>
		private void UpdateParametersOfMovingPoint(int selectedDotIndex, Point mousePos)
		{
			PointStruct pointStruct = this.dotList[selectedDotIndex];
			pointStruct.point.X = (int)(mousePos.X / this.tempzoomX);
			pointStruct.point.Y = (int)(mousePos.Y / this.tempzoomY);
			// Snapshot of the shared setup, restored at the end so other measurements keep using
			// the global parameters.
			IR160struct._IR_Para_Setup savedSetup = this.irAnalyze.IRParaSetup;
			IR160struct._IR_Para_Setup iR_Para_Setup = this.irAnalyze.IRParaSetup;
			iR_Para_Setup.Emiss = pointStruct.emiss;
			iR_Para_Setup.Env = pointStruct.envTemp;
			iR_Para_Setup.Reflec = pointStruct.reflecTemp;
			iR_Para_Setup.Humid = pointStruct.humid;
			iR_Para_Setup.Dist = pointStruct.dist;
			this.irAnalyze.IRParaSetup = iR_Para_Setup;
			// Image coordinates go straight to PointToTemp here, because dotList already holds
			// image pixels.
			pointStruct.temperature = this.irAnalyze.PointToTemp(this.juBingIndex, pointStruct.point.X, pointStruct.point.Y);
			this.dotList[selectedDotIndex] = pointStruct;
			this.irAnalyze.IRParaSetup = savedSetup;
		}

		/// <summary>
		/// Re-reads every point whose flagOfSingleChange is false, using the current shared setup,
		/// and copies that setup's parameters into the point. Flagged points keep their own
		/// parameters and temperature. A null or empty list does nothing.
		/// </summary>
		public void UpdateParametersOfPointList()
		{
			if (this.dotList != null && this.dotList.Count > 0)
			{
				for (int i = 0; i < this.dotList.Count; i++)
				{
					if (!this.dotList[i].flagOfSingleChange)
					{
						int x = this.dotList[i].point.X;
						int y = this.dotList[i].point.Y;
						Point pt = new Point(x, y);
						// Besides reading a temperature, this call sets irAnalyze.TempUint to 0
						// before the PointToTemp call below.
						this.GetTemperatureOfSinglePoint(pt);
						PointStruct value = this.dotList[i];
						value.temperature = this.irAnalyze.PointToTemp(this.juBingIndex, x, y);
						value.emiss = this.irAnalyze.IRParaSetup.Emiss;
						value.envTemp = this.irAnalyze.IRParaSetup.Env;
						value.reflecTemp = this.irAnalyze.IRParaSetup.Reflec;
						value.humid = this.irAnalyze.IRParaSetup.Humid;
						value.dist = this.irAnalyze.IRParaSetup.Dist;
						this.dotList[i] = value;
					}
				}
			}
		}

		/// <summary>
		/// Walks the screen line one screen pixel at a time along its longer axis. It keeps only
		/// the first screen point that lands in each image pixel, so the result holds one sample
		/// per image pixel crossed, in screen coordinates. When both ends fall in the same image
		/// column, Y is scanned inclusively with X held fixed. The other two branches stop before
		/// the end point.
		/// </summary>
		public List<Point> GetAllPointsOfSingleLine(Point start, Point end)
		{
			int x = start.X;
			int y = start.Y;
			int x2 = end.X;
			int y2 = end.Y;
			List<Point> screenPoints = new List<Point>();
			List<Point> imagePixels = new List<Point>();
			screenPoints.Clear();
			int num;
			int num2;
			// The vertical branch also handles start equal to end, which yields one point. This
			// check guarantees that x2 differs from x in the shallow branch and y2 differs from y
			// in the steep branch, so neither slope divides by zero.
			if ((int)(x / this.tempzoomX) == (int)(x2 / this.tempzoomX))
			{
				num = Math.Min(y, y2);
				num2 = Math.Max(y, y2);
				for (int i = num; i <= num2; i++)
				{
					Point point = new Point(x, i);
					Point item = new Point((int)(x / this.tempzoomX), (int)(i / this.tempzoomY));
					if (!imagePixels.Contains(item))
					{
						imagePixels.Add(item);
						screenPoints.Add(point);
					}
				}
			}
			else if (Math.Abs(y2 - y) > Math.Abs(x2 - x))
			{
				double xPerY = (double)(x2 - x) / (double)(y2 - y);
				num = ((y2 > y) ? 1 : (-1));
				for (int j = y; j != y2; j += num)
				{
					int lineX = (int)((double)(j - y) * xPerY + (double)x);
					Point point2 = new Point(lineX, j);
					Point item2 = new Point((int)(lineX / this.tempzoomX), (int)(j / this.tempzoomY));
					if (!imagePixels.Contains(item2))
					{
						imagePixels.Add(item2);
						screenPoints.Add(point2);
					}
				}
			}
			else
			{
				// Example at zoom 2, from (0,0) to (5,1): yPerX is 0.2, and k runs from 0 to 4
				// with lineY truncated to 0 each time. The image pixels are (0,0), (0,0), (1,0),
				// (1,0), (2,0), so the kept points are (0,0), (2,0) and (4,0).
				double yPerX = (double)(y2 - y) / (double)(x2 - x);
				num2 = ((x2 > x) ? 1 : (-1));
				for (int k = x; k != x2; k += num2)
				{
					int lineY = (int)((double)(k - x) * yPerX + (double)y);
					Point point3 = new Point(k, lineY);
					Point item3 = new Point((int)(k / this.tempzoomX), (int)(lineY / this.tempzoomY));
					if (!imagePixels.Contains(item3))
					{
						imagePixels.Add(item3);
						screenPoints.Add(point3);
					}
				}
			}
			imagePixels.Clear();
			return screenPoints;
		}

		/// <summary>
		/// Reads one temperature per screen point, converted to an image pixel. The returned list
		/// runs parallel to the input. A null or empty input yields zeros, Point.Empty and an empty
		/// list.
		/// </summary>
		private List<float> GetTemperatureOfSingleLine(List<Point> list, out float maxTemp, out float minTemp, out float AverageTemp, out Point maxPoint, out Point minPoint)
		{
			List<float> temperatures = new List<float>();
			List<float> result;
			if (list == null || list.Count < 1)
			{
				maxTemp = 0f;
				minTemp = 0f;
				AverageTemp = 0f;
				maxPoint = Point.Empty;
				minPoint = Point.Empty;
				result = temperatures;
			}
			else
			{
				temperatures.Clear();
				this.irAnalyze.TempUint = 0;
				// This first reading only seeds maxPoint and minPoint with list[0]; the
				// temperature values are replaced from the list at 473.
				maxTemp = this.irAnalyze.PointToTemp(this.juBingIndex, (int)(list[0].X / this.tempzoomX), (int)(list[0].Y / this.tempzoomY));
				minTemp = maxTemp;
				maxPoint = list[0];
				minPoint = maxPoint;
				for (int i = 0; i < list.Count; i++)
				{
					temperatures.Add(this.irAnalyze.PointToTemp(this.juBingIndex, (int)(list[i].X / this.tempzoomX), (int)(list[i].Y / this.tempzoomY)));
				}
				maxTemp = temperatures[0];
				minTemp = temperatures[0];
				AverageTemp = temperatures[0];
				float sum = 0f;
				for (int j = 0; j < temperatures.Count; j++)
				{
					sum += temperatures[j];
					// Strict comparisons keep the first sample on ties. For example, temperatures
					// [20,25,25,18] give max 25 at index 1, min 18 at index 3 and an average of
					// 22.
					if (maxTemp < temperatures[j])
					{
						maxTemp = temperatures[j];
						maxPoint = list[j];
					}
					if (minTemp > temperatures[j])
					{
						minTemp = temperatures[j];
						minPoint = list[j];
					}
				}
				AverageTemp = sum / (float)temperatures.Count;
				result = temperatures;
			}
			return result;
		}

		/// <summary>
		/// Tests the mouse against each sampled point of the selected line using an open 4-pixel
		/// box. A negative index means no line is selected.
		/// </summary>
		private bool IsMouseDownInSelectedLineBound(int selectedLineIndex, Point ptMouse)
		{
			bool result;
			if (selectedLineIndex < 0)
			{
				result = false;
			}
			else
			{
				int x = this.lineList[selectedLineIndex].startPoint.X;
				int y = this.lineList[selectedLineIndex].startPoint.Y;
				int x2 = this.lineList[selectedLineIndex].endPoint.X;
				int y2 = this.lineList[selectedLineIndex].endPoint.Y;
				Point start = new Point(x, y);
				Point end = new Point(x2, y2);
				List<Point> list = this.GetAllPointsOfSingleLine(start, end);
				bool flag = false;
				using (List<Point>.Enumerator enumerator = list.GetEnumerator())
				{
					Point point;
					while (enumerator.MoveNext())
					{
						point = enumerator.Current;
						if (ptMouse.X < point.X + 4 && ptMouse.X > point.X - 4 && ptMouse.Y < point.Y + 4 && ptMouse.Y > point.Y - 4)
						{
							flag = true;
							break;
						}
					}
				}
				result = flag;
			}
			return result;
		}

		/// <summary>
		/// Pulls MovingLine back inside the box while it is dragged, keeping its length or extent,
		/// and writes the ends back only when a correction applied. A line with equal Y at both
		/// ends and different X matches neither branch and returns false.
		/// </summary>
		private bool KeepLineInImageBoxOnMoving()
		{
			bool result = false;
			Point startPoint = this.MovingLine.startPoint;
			Point endPoint = this.MovingLine.endPoint;
			int bottomY;
			int topY;
			if (startPoint.X == endPoint.X)
			{
				// For a vertical line, length is the distance from topY to bottomY that has to be kept.
				bottomY = ((startPoint.Y > endPoint.Y) ? startPoint.Y : endPoint.Y);
				topY = ((startPoint.Y < endPoint.Y) ? startPoint.Y : endPoint.Y);
				int length = bottomY - topY;
				// Worked case: a line at x -5 running from y -10 to 30 has a length of 40, so it
				// becomes (2,2) to (2,42). The vertical branch uses a 2-pixel margin.
				if (startPoint.X < 0 && topY < 0)
				{
					startPoint.X = 2;
					startPoint.Y = 2;
					endPoint.X = 2;
					endPoint.Y = 2 + length;
					result = true;
				}
				if (startPoint.X > 0 && topY < 0)
				{
					startPoint.Y = 2;
					endPoint.Y = 2 + length;
					result = true;
				}
				if (startPoint.X > this.Width && topY < 0)
				{
					startPoint.X = this.Width - 2;
					startPoint.Y = 2;
					endPoint.X = this.Width - 2;
					endPoint.Y = 2 + length;
					result = true;
				}
				if (startPoint.X > this.Width)
				{
					startPoint.X = this.Width - 2;
					endPoint.X = this.Width - 2;
					result = true;
				}
				if (startPoint.X > this.Width && bottomY > this.Height)
				{
					startPoint.X = this.Width - 2;
					result = true;
				}
				if (result)
				{
					this.MovingLine.startPoint = startPoint;
					this.MovingLine.endPoint = endPoint;
				}
			}
			else if (startPoint.X != endPoint.X && startPoint.Y != endPoint.Y)
			{
				Point topLeft;
				Point topRight;
				Point bottomRight;
				Point bottomLeft;
				// The two ends are treated as opposite corners of a rectangle. The whole rectangle
				// is shifted so the line keeps its width and height.
				this.GetFourCornerPointsOfNormalRect(startPoint, endPoint, out topLeft, out topRight, out bottomRight, out bottomLeft);
				Point newTopLeft = new Point(0, 0);
				Point newTopRight = new Point(0, 0);
				Point newBottomRight = new Point(0, 0);
				Point newBottomLeft = new Point(0, 0);
				// Width and height come from the corners GetFourCornerPointsOfNormalRect returns.
				// Each check below rewrites all four new corners with a 3-pixel margin, so a later
				// matching check overrides an earlier one.
				int width = topRight.X - topLeft.X;
				int height = bottomRight.Y - topRight.Y;
				if (topLeft.X < 0 && topLeft.Y < 0)
				{
					newTopLeft.X = 3;
					newTopLeft.Y = 3;
					newTopRight.X = width + 3;
					newTopRight.Y = 3;
					newBottomRight.X = width + 3;
					newBottomRight.Y = height + 3;
					newBottomLeft.X = 3;
					newBottomLeft.Y = height + 3;
					result = true;
				}
				if (topRight.X > this.Width && topRight.Y < 0)
				{
					newTopLeft.X = this.Width - width - 3;
					newTopLeft.Y = 3;
					newTopRight.X = this.Width - 3;
					newTopRight.Y = 3;
					newBottomRight.X = this.Width - 3;
					newBottomRight.Y = height + 3;
					newBottomLeft.X = this.Width - width - 3;
					newBottomLeft.Y = height + 3;
					result = true;
				}
				if (bottomRight.X > this.Width && bottomRight.Y > this.Height)
				{
					newTopLeft.X = this.Width - width - 3;
					newTopLeft.Y = this.Height - height - 3;
					newTopRight.X = this.Width - 3;
					newTopRight.Y = this.Height - height - 3;
					newBottomRight.X = this.Width - 3;
					newBottomRight.Y = this.Height - 3;
					newBottomLeft.X = this.Width - width - 3;
					newBottomLeft.Y = this.Height - 3;
					result = true;
				}
				if (bottomLeft.X < 0 && bottomLeft.Y > this.Height)
				{
					newTopLeft.X = 3;
					newTopLeft.Y = this.Height - height - 3;
					newTopRight.X = width + 3;
					newTopRight.Y = this.Height - height - 3;
					newBottomRight.X = width + 3;
					newBottomRight.Y = this.Height - 3;
					newBottomLeft.X = 3;
					newBottomLeft.Y = this.Height - 3;
					result = true;
				}
				// Example for this case: topLeft (-4,20) with width 24 and height 40 moves to
				// topLeft (3,20) and bottomRight (27,60), keeping its Y.
				if (topLeft.X < 0 && topLeft.Y > 0)
				{
					newTopLeft.X = 3;
					newTopLeft.Y = topLeft.Y;
					newTopRight.X = width + 3;
					newTopRight.Y = topLeft.Y;
					newBottomRight.X = width + 3;
					newBottomRight.Y = topLeft.Y + height;
					newBottomLeft.X = 3;
					newBottomLeft.Y = bottomLeft.Y;
					result = true;
				}
				if (topLeft.Y < 0 && topLeft.X > 0)
				{
					newTopLeft.Y = 3;
					newTopLeft.X = topLeft.X;
					newTopRight.X = topLeft.X + width;
					newTopRight.Y = 3;
					newBottomRight.X = topLeft.X + width;
					newBottomRight.Y = 3 + height;
					newBottomLeft.X = topLeft.X;
					newBottomLeft.Y = 3 + height;
					result = true;
				}
				if (topRight.X > this.Width && topRight.Y < this.Height)
				{
					newTopLeft.X = this.Width - width - 3;
					newTopLeft.Y = topLeft.Y;
					newTopRight.X = this.Width - 3;
					newTopRight.Y = topRight.Y;
					newBottomRight.X = this.Width - 3;
					newBottomRight.Y = bottomRight.Y;
					newBottomLeft.X = this.Width - width - 3;
					newBottomLeft.Y = bottomLeft.Y;
					result = true;
				}
				if (bottomRight.Y > this.Height && bottomRight.X < this.Width)
				{
					newTopLeft.X = topLeft.X;
					newTopLeft.Y = this.Height - height - 3;
					newTopRight.X = topRight.X;
					newTopRight.Y = this.Height - height - 3;
					newBottomRight.X = bottomRight.X;
					newBottomRight.Y = this.Height - 3;
					newBottomLeft.X = bottomLeft.X;
					newBottomLeft.Y = this.Height - 3;
					result = true;
				}
				// Maps the shifted corners back to the line's original orientation, so start stays
				// the same end of the line. Once one branch reassigns both points, the later tests
				// no longer match.
				if (startPoint.X < endPoint.X && startPoint.Y > endPoint.Y)
				{
					startPoint = newBottomLeft;
					endPoint = newTopRight;
				}
				if (startPoint.X > endPoint.X && startPoint.Y > endPoint.Y)
				{
					startPoint = newBottomRight;
					endPoint = newTopLeft;
				}
				if (startPoint.X > endPoint.X && startPoint.Y < endPoint.Y)
				{
					startPoint = newTopRight;
					endPoint = newBottomLeft;
				}
				if (startPoint.X < endPoint.X && startPoint.Y < endPoint.Y)
				{
					startPoint = newTopLeft;
					endPoint = newBottomRight;
				}
				if (result)
				{
					this.MovingLine.startPoint = startPoint;
					this.MovingLine.endPoint = endPoint;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the lowest-index line that has any sampled point within an open 4-pixel box of
		/// the mouse, or -1 otherwise. A null lineList returns false.
		/// </summary>
		private bool IsMouseCollideExistLines(List<LineStruct> linelist, Point ptMouse, out int IdOfLine)
		{
			bool result;
			if (this.lineList == null)
			{
				IdOfLine = -1;
				result = false;
			}
			else
			{
				for (int i = 0; i < linelist.Count; i++)
				{
					int x = this.lineList[i].startPoint.X;
					int y = this.lineList[i].startPoint.Y;
					int x2 = this.lineList[i].endPoint.X;
					int y2 = this.lineList[i].endPoint.Y;
					Point start = new Point(x, y);
					Point end = new Point(x2, y2);
					List<Point> list = this.GetAllPointsOfSingleLine(start, end);
					using (List<Point>.Enumerator enumerator = list.GetEnumerator())
					{
						Point point;
						while (enumerator.MoveNext())
						{
							point = enumerator.Current;
							if (ptMouse.X < point.X + 4 && ptMouse.X > point.X - 4 && ptMouse.Y < point.Y + 4 && ptMouse.Y > point.Y - 4)
							{
								IdOfLine = i;
								result = true;
								return result;
							}
						}
					}
				}
				IdOfLine = -1;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The start terminal is tested before the end terminal. When both ends lie within 4 pixels
		/// of the mouse, start is reported.
		/// </summary>
		private bool IsMouseCollideSelectedLineTerminals(Point ptMouse, int i, out IRImageBox.AdjustLineEnum e)
		{
			bool result;
			if (i < 0)
			{
				e = IRImageBox.AdjustLineEnum.none;
				result = false;
			}
			else
			{
				int x = this.lineList[i].startPoint.X;
				int y = this.lineList[i].startPoint.Y;
				int x2 = this.lineList[i].endPoint.X;
				int y2 = this.lineList[i].endPoint.Y;
				if (ptMouse.X < x + 4 && ptMouse.X > x - 4 && ptMouse.Y < y + 4 && ptMouse.Y > y - 4)
				{
					e = IRImageBox.AdjustLineEnum.start;
					result = true;
				}
				else if (ptMouse.X < x2 + 4 && ptMouse.X > x2 - 4 && ptMouse.Y < y2 + 4 && ptMouse.Y > y2 - 4)
				{
					e = IRImageBox.AdjustLineEnum.end;
					result = true;
				}
				else
				{
					e = IRImageBox.AdjustLineEnum.none;
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Open box: a mouse position 3 pixels away counts as a hit, and 4 pixels away is a miss.
		/// </summary>
		private bool IsMouseDownInSelectedLineTerminal(Point terminal, Point mousePt)
		{
			bool result;
			if (mousePt.X > terminal.X - 4 && mousePt.X < terminal.X + 4 && mousePt.Y > terminal.Y - 4 && mousePt.Y < terminal.Y + 4)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Moves the chosen terminal to the mouse, resamples the line and recomputes its max, min
		/// and average. The line's own parameters are swapped into irAnalyze for the reading and
		/// the shared setup is restored afterwards. With AdjustLineEnum.none, nothing changes.
		/// </summary>
		private void UpdateParametersOfAdjustingLine(int idOfLine, Point mouseLocation, IRImageBox.AdjustLineEnum e)
		{
			LineStruct line = this.lineList[idOfLine];
			List<Point> linePoints;
			float maxTemp;
			float minTemp;
			float avgTemp;
			Point maxPoint;
			Point minPoint;
			IR160struct._IR_Para_Setup savedSetup;
			IR160struct._IR_Para_Setup lineSetup;
			switch (e)
			{
			case IRImageBox.AdjustLineEnum.start:
				line.startPoint = mouseLocation;
				linePoints = this.GetAllPointsOfSingleLine(line.startPoint, line.endPoint);
				savedSetup = this.irAnalyze.IRParaSetup;
				lineSetup = this.irAnalyze.IRParaSetup;
				lineSetup.Env = line.envTemp;
				lineSetup.Emiss = line.emiss;
				lineSetup.Dist = line.dist;
				lineSetup.Reflec = line.reflecTemp;
				lineSetup.Humid = line.humid;
				this.irAnalyze.IRParaSetup = lineSetup;
				this.GetTemperatureOfSingleLine(linePoints, out maxTemp, out minTemp, out avgTemp, out maxPoint, out minPoint);
				this.irAnalyze.IRParaSetup = savedSetup;
				// This re-reads the unchanged end from the list, so only the dragged terminal
				// moves.
				line.endPoint = this.lineList[idOfLine].endPoint;
				line.maxPoint.X = maxPoint.X;
				line.maxPoint.Y = maxPoint.Y;
				line.minPoint.X = minPoint.X;
				line.minPoint.Y = minPoint.Y;
				line.maxTemperature = maxTemp;
				line.minTemperature = minTemp;
				line.AverageTemperature = avgTemp;
				this.lineList[idOfLine] = line;
				Console.WriteLine("Adjust Line end : " + line.endPoint);
				break;
			case IRImageBox.AdjustLineEnum.end:
			{
				line.endPoint = mouseLocation;
				linePoints = this.GetAllPointsOfSingleLine(line.startPoint, line.endPoint);
				savedSetup = this.irAnalyze.IRParaSetup;
				lineSetup = this.irAnalyze.IRParaSetup;
				lineSetup.Env = line.envTemp;
				lineSetup.Emiss = line.emiss;
				lineSetup.Dist = line.dist;
				lineSetup.Reflec = line.reflecTemp;
				lineSetup.Humid = line.humid;
				this.irAnalyze.IRParaSetup = lineSetup;
				this.GetTemperatureOfSingleLine(linePoints, out maxTemp, out minTemp, out avgTemp, out maxPoint, out minPoint);
				this.irAnalyze.IRParaSetup = savedSetup;
				// This mirrors the start case: the untouched start is re-read from the list before
				// the line is written back.
				line.startPoint = this.lineList[idOfLine].startPoint;
				line.maxPoint.X = maxPoint.X;
				line.maxPoint.Y = maxPoint.Y;
				line.minPoint.X = minPoint.X;
				line.minPoint.Y = minPoint.Y;
				line.maxTemperature = maxTemp;
				line.minTemperature = minTemp;
				line.AverageTemperature = avgTemp;
				this.lineList[idOfLine] = line;
				break;
			}
			}
		}
	}
}
