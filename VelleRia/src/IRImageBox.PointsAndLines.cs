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
        /// Setting clear empties the markers and redraws but leaves toolmode unchanged; any value
        /// outside the listed set is ignored apart from the redraw.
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
				if (value == curvetoolControl.CurveToolButtonStype.clear)
				{
					this.Clear();
					base.Invalidate();
				}
				else if (value == curvetoolControl.CurveToolButtonStype.select || value == curvetoolControl.CurveToolButtonStype.all_point || value == curvetoolControl.CurveToolButtonStype.point || value == curvetoolControl.CurveToolButtonStype.line || value == curvetoolControl.CurveToolButtonStype.rectangle || value == curvetoolControl.CurveToolButtonStype.NULL || value == curvetoolControl.CurveToolButtonStype.brokenline)
				{
					this.toolmode = value;
					// Each marker mode rebuilds the bound list view's column headers and widths,
					// then refills the rows. The list view must already have at least eight
					// columns for point mode and nine for line and rectangle modes.
					switch (this.toolmode)
					{
						case curvetoolControl.CurveToolButtonStype.point:
						{
							this.listview.Items.Clear();
							this.listview.Columns[0].Text = LangSub.thisLangString("irControl_sn");
							this.listview.Columns[1].Text = LangSub.thisLangString("irControl_temp");
							this.listview.Columns[2].Text = LangSub.thisLangString("irControl_emiss");
							this.listview.Columns[3].Text = LangSub.thisLangString("irControl_ref");
							this.listview.Columns[4].Text = LangSub.thisLangString("irControl_env");
							this.listview.Columns[5].Text = LangSub.thisLangString("irControl_hum");
							this.listview.Columns[6].Text = LangSub.thisLangString("irControl_dist");
							// The eighth column has no header in point mode; it is kept narrow at
							// 30 pixels.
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
				// The caption resets whenever any one of the three marker lists is empty, not only
				// when all of them are.
				if (this.dotList.Count == 0 || this.lineList.Count == 0 || this.rectList.Count == 0)
				{
					((Control)this.btn_user4).Text = LangSub.thisLangString("irControl_obj_property");
				}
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
				// The index is applied only to the list that matches the current button state, and
				// only when it falls inside that list. The value -1 clears the selection if that
				// list is not empty.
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
					// The chosen rectangle is passed by reference so its position in rectList can
					// change, which changes how rectangles stack when drawn and hit-tested.
					this.UpdateRectListZIndex(ref this.rectList, this.selectedRectIndex);
				}
				else if (value == -1 && this.rectList.Count > 0 && this.buttonState == analysisToolButtons.Rectangle)
				{
					this.selectedRectIndex = -1;
				}
				// The redraw comes before the graph refresh, so the selection highlight appears
				// even if the graph update fails.
				base.Invalidate(true);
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
				// The curve is bound to linePointPairList. Refilling that list changes the plotted
				// line without adding a new curve. Each time this setter runs, another curve is
				// added to the new control.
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
		/// pt is in screen pixels. Dividing by the zoom factors gives image pixels; for example,
		/// with tempzoomX = 2, a screen X of 101 becomes image X 50.
		/// </summary>
		private float GetTemperatureOfSinglePoint(Point pt)
		{
			// TempUint is set to 0 before each read so the temperature always comes back in one
			// fixed unit.
			this.irAnalyze.TempUint = 0;
			float result = this.irAnalyze.PointToTemp(this.juBingIndex, (int)(pt.X / this.tempzoomX), (int)(pt.Y / this.tempzoomY));
			return result;
		}

		private bool IsMouseInExistPointsBound(List<PointStruct> list, Point mousePosition)
		{
			bool result;
			for (int i = 0; i < list.Count; i++)
			{
				// A hit is a 20 by 20 pixel screen box centred on the stored image point scaled by
				// the zoom. The first point in list order that matches wins.
				if ((double)mousePosition.X > (double)list[i].point.X * this.tempzoomX - 10.0 && (double)mousePosition.Y > (double)list[i].point.Y * this.tempzoomY - 10.0 && (double)mousePosition.X < (double)list[i].point.X * this.tempzoomX + 10.0 && (double)mousePosition.Y < (double)list[i].point.Y * this.tempzoomY + 10.0)
				{
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}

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
		/// A negative index means nothing is selected and always returns false before dotList is
		/// read.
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
		/// This keeps a point at least 10 screen pixels inside the box. Corrected values are stored
		/// back in image coordinates. For example, with tempzoomX = 2, a point at image X 3 shows
		/// at screen X 6, which is under 10, so X becomes 5 (screen 10).
		/// </summary>
		private bool IsPointExceedImageBox(int selectedDotIndex)
		{
			// PointStruct is copied by value, so edits apply only after it is written back at the
			// end, and only if a correction happened.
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
			// The checks run one after another, so a later check sees the corrections made by
			// earlier ones.
			if (result)
			{
				this.dotList[selectedDotIndex] = pointStruct;
			}
			return result;
		}

		/// <summary>
		/// mousePos is in screen pixels and is stored as an image pixel.
		/// </summary>
		private void UpdateParametersOfMovingPoint(int selectedDotIndex, Point mousePos)
		{
			PointStruct pointStruct = this.dotList[selectedDotIndex];
			pointStruct.point.X = (int)(mousePos.X / this.tempzoomX);
			pointStruct.point.Y = (int)(mousePos.Y / this.tempzoomY);
			// This point's own emissivity, environment, reflected temperature, humidity and
			// distance are written into the analyzer's setup before its temperature is read, so
			// each point is measured with its own settings.
			IR160struct._IR_Para_Setup savedSetup = this.irAnalyze.IRParaSetup;
			IR160struct._IR_Para_Setup iR_Para_Setup = this.irAnalyze.IRParaSetup;
			iR_Para_Setup.Emiss = pointStruct.emiss;
			iR_Para_Setup.Env = pointStruct.envTemp;
			iR_Para_Setup.Reflec = pointStruct.reflecTemp;
			iR_Para_Setup.Humid = pointStruct.humid;
			iR_Para_Setup.Dist = pointStruct.dist;
			this.irAnalyze.IRParaSetup = iR_Para_Setup;
			pointStruct.temperature = this.irAnalyze.PointToTemp(this.juBingIndex, pointStruct.point.X, pointStruct.point.Y);
			this.dotList[selectedDotIndex] = pointStruct;
			this.irAnalyze.IRParaSetup = savedSetup;
		}

		/// <summary>
		/// Points flagged with flagOfSingleChange keep their own settings and temperature. All
		/// other points take the analyzer's current global settings.
		/// </summary>
		public void UpdateParametersOfPointList()
		{
			if (this.dotList != null && this.dotList.Count > 0)
			{
				for (int i = 0; i < this.dotList.Count; i++)
				{
					// The stored point is already in image pixels, so it goes to PointToTemp
					// without scaling.
					if (!this.dotList[i].flagOfSingleChange)
					{
						int x = this.dotList[i].point.X;
						int y = this.dotList[i].point.Y;
						Point pt = new Point(x, y);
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
		/// Walks a screen-space line one step along its longer axis and keeps only the first screen
		/// point that falls into each image pixel. Each returned point therefore samples a
		/// different image pixel.
		/// </summary>
		public List<Point> GetAllPointsOfSingleLine(Point start, Point end)
		{
			int x = start.X;
			int y = start.Y;
			int x2 = end.X;
			int y2 = end.Y;
			List<Point> list = new List<Point>();
			List<Point> list2 = new List<Point>();
			list.Clear();
			int num;
			int num2;
			// The line counts as vertical when both ends fall in the same image column, even if
			// their screen X values differ slightly.
			if ((int)(x / this.tempzoomX) == (int)(x2 / this.tempzoomX))
			{
				num = Math.Min(y, y2);
				num2 = Math.Max(y, y2);
				// Vertical lines include both ends. The sloped branches below stop before the end
				// point.
				for (int i = num; i <= num2; i++)
				{
					Point point = new Point(x, i);
					Point item = new Point((int)(x / this.tempzoomX), (int)(i / this.tempzoomY));
					if (!list2.Contains(item))
					{
						list2.Add(item);
						list.Add(point);
					}
				}
			}
			else if (Math.Abs(y2 - y) > Math.Abs(x2 - x))
			{
				// The step along the longer axis is 1 screen pixel, and the other coordinate is
				// interpolated and truncated toward zero. For example, from (0,0) to (3,10), at Y
				// = 5 the X value is (int)1.5 = 1.
				double num3 = (double)(x2 - x) / (double)(y2 - y);
				num = ((y2 > y) ? 1 : (-1));
				for (int j = y; j != y2; j += num)
				{
					int num4 = (int)((double)(j - y) * num3 + (double)x);
					Point point2 = new Point(num4, j);
					Point item2 = new Point((int)(num4 / this.tempzoomX), (int)(j / this.tempzoomY));
					if (!list2.Contains(item2))
					{
						list2.Add(item2);
						list.Add(point2);
					}
				}
			}
			else
			{
				double num5 = (double)(y2 - y) / (double)(x2 - x);
				num2 = ((x2 > x) ? 1 : (-1));
				for (int k = x; k != x2; k += num2)
				{
					int num6 = (int)((double)(k - x) * num5 + (double)y);
					Point point3 = new Point(k, num6);
					Point item3 = new Point((int)(k / this.tempzoomX), (int)(num6 / this.tempzoomY));
					if (!list2.Contains(item3))
					{
						list2.Add(item3);
						list.Add(point3);
					}
				}
			}
			// Only the screen points are returned; the image-pixel keys are used just for removing
			// duplicates.
			list2.Clear();
			return list;
		}

		/// <summary>
		/// list holds screen points. An empty or null list gives zero temperatures and empty
		/// extreme points.
		/// </summary>
		private List<float> GetTemperatureOfSingleLine(List<Point> list, out float maxTemp, out float minTemp, out float AverageTemp, out Point maxPoint, out Point minPoint)
		{
			List<float> list2 = new List<float>();
			List<float> result;
			if (list == null || list.Count < 1)
			{
				maxTemp = 0f;
				minTemp = 0f;
				AverageTemp = 0f;
				maxPoint = Point.Empty;
				minPoint = Point.Empty;
				result = list2;
			}
			else
			{
				list2.Clear();
				// All readings use unit 0, matching the single-point reading.
				this.irAnalyze.TempUint = 0;
				maxTemp = this.irAnalyze.PointToTemp(this.juBingIndex, (int)(list[0].X / this.tempzoomX), (int)(list[0].Y / this.tempzoomY));
				minTemp = maxTemp;
				maxPoint = list[0];
				minPoint = maxPoint;
				for (int i = 0; i < list.Count; i++)
				{
					list2.Add(this.irAnalyze.PointToTemp(this.juBingIndex, (int)(list[i].X / this.tempzoomX), (int)(list[i].Y / this.tempzoomY)));
				}
				// The first sample starts max, min and the running sum. An equal later value does
				// not move maxPoint or minPoint, so the earliest extreme is kept.
				maxTemp = list2[0];
				minTemp = list2[0];
				AverageTemp = list2[0];
				float num = 0f;
				for (int j = 0; j < list2.Count; j++)
				{
					num += list2[j];
					if (maxTemp < list2[j])
					{
						maxTemp = list2[j];
						maxPoint = list[j];
					}
					if (minTemp > list2[j])
					{
						minTemp = list2[j];
						minPoint = list[j];
					}
				}
				// Plain mean of the sampled pixels. For example, samples 20, 22 and 27 give an
				// average of 23.
				AverageTemp = num / (float)list2.Count;
				result = list2;
			}
			return result;
		}

		/// <summary>
		/// A click is on the selected line if it is within 3 screen pixels on each axis of one of
		/// its sampled points.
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
		/// Pushes a dragged line back inside the box while keeping its length. Vertical lines use a
		/// 2-pixel margin; sloped lines use a 3-pixel margin.
		/// </summary>
		private bool KeepLineInImageBoxOnMoving()
		{
			bool result = false;
			Point startPoint = this.MovingLine.startPoint;
			Point endPoint = this.MovingLine.endPoint;
			int x;
			int y;
			if (startPoint.X == endPoint.X)
			{
				// For a vertical line, x holds the larger Y and y holds the smaller Y; num is the
				// length that has to be kept.
				x = ((startPoint.Y > endPoint.Y) ? startPoint.Y : endPoint.Y);
				y = ((startPoint.Y < endPoint.Y) ? startPoint.Y : endPoint.Y);
				int num = x - y;
				if (startPoint.X < 0 && y < 0)
				{
					startPoint.X = 2;
					startPoint.Y = 2;
					endPoint.X = 2;
					endPoint.Y = 2 + num;
					result = true;
				}
				if (startPoint.X > 0 && y < 0)
				{
					startPoint.Y = 2;
					endPoint.Y = 2 + num;
					result = true;
				}
				if (startPoint.X > this.Width && y < 0)
				{
					startPoint.X = this.Width - 2;
					startPoint.Y = 2;
					endPoint.X = this.Width - 2;
					endPoint.Y = 2 + num;
					result = true;
				}
				// Runs even after the earlier checks, so a line beyond the right edge always moves
				// to Width - 2.
				if (startPoint.X > this.Width)
				{
					startPoint.X = this.Width - 2;
					endPoint.X = this.Width - 2;
					result = true;
				}
				if (startPoint.X > this.Width && x > this.Height)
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
				Point point;
				Point point2;
				Point point3;
				Point point4;
				// The two ends are treated as opposite corners of a rectangle. The whole rectangle
				// is shifted so the line keeps its width num2 and height num3.
				this.GetFourCornerPointsOfNormalRect(startPoint, endPoint, out point, out point2, out point3, out point4);
				Point point5 = new Point(0, 0);
				Point point6 = new Point(0, 0);
				Point point7 = new Point(0, 0);
				Point point8 = new Point(0, 0);
				int num2 = point2.X - point.X;
				int num3 = point3.Y - point2.Y;
				if (point.X < 0 && point.Y < 0)
				{
					point5.X = 3;
					point5.Y = 3;
					point6.X = num2 + 3;
					point6.Y = 3;
					point7.X = num2 + 3;
					point7.Y = num3 + 3;
					point8.X = 3;
					point8.Y = num3 + 3;
					result = true;
				}
				if (point2.X > this.Width && point2.Y < 0)
				{
					point5.X = this.Width - num2 - 3;
					point5.Y = 3;
					point6.X = this.Width - 3;
					point6.Y = 3;
					point7.X = this.Width - 3;
					point7.Y = num3 + 3;
					point8.X = this.Width - num2 - 3;
					point8.Y = num3 + 3;
					result = true;
				}
				if (point3.X > this.Width && point3.Y > this.Height)
				{
					point5.X = this.Width - num2 - 3;
					point5.Y = this.Height - num3 - 3;
					point6.X = this.Width - 3;
					point6.Y = this.Height - num3 - 3;
					point7.X = this.Width - 3;
					point7.Y = this.Height - 3;
					point8.X = this.Width - num2 - 3;
					point8.Y = this.Height - 3;
					result = true;
				}
				if (point4.X < 0 && point4.Y > this.Height)
				{
					point5.X = 3;
					point5.Y = this.Height - num3 - 3;
					point6.X = num2 + 3;
					point6.Y = this.Height - num3 - 3;
					point7.X = num2 + 3;
					point7.Y = this.Height - 3;
					point8.X = 3;
					point8.Y = this.Height - 3;
					result = true;
				}
				if (point.X < 0 && point.Y > 0)
				{
					point5.X = 3;
					point5.Y = point.Y;
					point6.X = num2 + 3;
					point6.Y = point.Y;
					point7.X = num2 + 3;
					point7.Y = point.Y + num3;
					point8.X = 3;
					point8.Y = point4.Y;
					result = true;
				}
				if (point.Y < 0 && point.X > 0)
				{
					point5.Y = 3;
					point5.X = point.X;
					point6.X = point.X + num2;
					point6.Y = 3;
					point7.X = point.X + num2;
					point7.Y = 3 + num3;
					point8.X = point.X;
					point8.Y = 3 + num3;
					result = true;
				}
				if (point2.X > this.Width && point2.Y < this.Height)
				{
					point5.X = this.Width - num2 - 3;
					point5.Y = point.Y;
					point6.X = this.Width - 3;
					point6.Y = point2.Y;
					point7.X = this.Width - 3;
					point7.Y = point3.Y;
					point8.X = this.Width - num2 - 3;
					point8.Y = point4.Y;
					result = true;
				}
				if (point3.Y > this.Height && point3.X < this.Width)
				{
					point5.X = point.X;
					point5.Y = this.Height - num3 - 3;
					point6.X = point2.X;
					point6.Y = this.Height - num3 - 3;
					point7.X = point3.X;
					point7.Y = this.Height - 3;
					point8.X = point4.X;
					point8.Y = this.Height - 3;
					result = true;
				}
				// The shifted corners are mapped back to the ends according to the line's
				// direction. For example, a line going up and to the right takes the bottom-left
				// and top-right corners.
				if (startPoint.X < endPoint.X && startPoint.Y > endPoint.Y)
				{
					startPoint = point8;
					endPoint = point6;
				}
				if (startPoint.X > endPoint.X && startPoint.Y > endPoint.Y)
				{
					startPoint = point7;
					endPoint = point5;
				}
				if (startPoint.X > endPoint.X && startPoint.Y < endPoint.Y)
				{
					startPoint = point6;
					endPoint = point8;
				}
				if (startPoint.X < endPoint.X && startPoint.Y < endPoint.Y)
				{
					startPoint = point5;
					endPoint = point7;
				}
				// If no check fired, the corner points stay at zero and nothing is written back,
				// so the line is left as it was.
				if (result)
				{
					this.MovingLine.startPoint = startPoint;
					this.MovingLine.endPoint = endPoint;
				}
			}
			return result;
		}

		private bool IsMouseCollideExistLines(List<LineStruct> linelist, Point ptMouse, out int IdOfLine)
		{
			bool result;
			// Hits are tested against this.lineList, while the loop count comes from linelist.
			// Callers pass the same list.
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
		/// The start terminal is tested first, so when both ends lie within 3 pixels of the click,
		/// the start wins.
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
		/// Moves one end of the line to the mouse position, then recomputes the line's max, min and
		/// average temperatures using the line's own settings.
		/// </summary>
		private void UpdateParametersOfAdjustingLine(int idOfLine, Point mouseLocation, IRImageBox.AdjustLineEnum e)
		{
			LineStruct value = this.lineList[idOfLine];
			List<Point> list;
			float num;
			float num2;
			float num3;
			Point point;
			Point point2;
			IR160struct._IR_Para_Setup savedSetup;
			IR160struct._IR_Para_Setup iR_Para_Setup;
			switch (e)
			{
			case IRImageBox.AdjustLineEnum.start:
				value.startPoint = mouseLocation;
				value.endPoint.X = value.endPoint.X;
				value.endPoint.Y = value.endPoint.Y;
				list = this.GetAllPointsOfSingleLine(value.startPoint, value.endPoint);
				savedSetup = this.irAnalyze.IRParaSetup;
				iR_Para_Setup = this.irAnalyze.IRParaSetup;
				iR_Para_Setup.Env = value.envTemp;
				iR_Para_Setup.Emiss = value.emiss;
				iR_Para_Setup.Dist = value.dist;
				iR_Para_Setup.Reflec = value.reflecTemp;
				iR_Para_Setup.Humid = value.humid;
				// The line's settings are applied to the shared analyzer before sampling, as with
				// single points.
				this.irAnalyze.IRParaSetup = iR_Para_Setup;
				this.GetTemperatureOfSingleLine(list, out num, out num2, out num3, out point, out point2);
				this.irAnalyze.IRParaSetup = savedSetup;
				value.startPoint.X = value.startPoint.X;
				value.startPoint.Y = value.startPoint.Y;
				// The end that did not move is reloaded from the stored line, so only the dragged
				// end changes.
				value.endPoint = this.lineList[idOfLine].endPoint;
				value.maxPoint.X = point.X;
				value.maxPoint.Y = point.Y;
				value.minPoint.X = point2.X;
				value.minPoint.Y = point2.Y;
				value.maxTemperature = num;
				value.minTemperature = num2;
				value.AverageTemperature = num3;
				this.lineList[idOfLine] = value;
				Console.WriteLine("Adjust Line end : " + value.endPoint);
				break;
			case IRImageBox.AdjustLineEnum.end:
			{
				value.endPoint = mouseLocation;
				value.startPoint.X = value.startPoint.X;
				value.startPoint.Y = value.startPoint.Y;
				list = this.GetAllPointsOfSingleLine(value.startPoint, value.endPoint);
				savedSetup = this.irAnalyze.IRParaSetup;
				iR_Para_Setup = this.irAnalyze.IRParaSetup;
				iR_Para_Setup.Env = value.envTemp;
				iR_Para_Setup.Emiss = value.emiss;
				iR_Para_Setup.Dist = value.dist;
				iR_Para_Setup.Reflec = value.reflecTemp;
				iR_Para_Setup.Humid = value.humid;
				this.irAnalyze.IRParaSetup = iR_Para_Setup;
				this.GetTemperatureOfSingleLine(list, out num, out num2, out num3, out point, out point2);
				this.irAnalyze.IRParaSetup = savedSetup;
				value.startPoint = this.lineList[idOfLine].startPoint;
				value.endPoint.X = value.endPoint.X;
				value.endPoint.Y = value.endPoint.Y;
				value.maxPoint.X = point.X;
				value.maxPoint.Y = point.Y;
				value.minPoint.X = point2.X;
				value.minPoint.Y = point2.Y;
				value.maxTemperature = num;
				value.minTemperature = num2;
				value.AverageTemperature = num3;
				this.lineList[idOfLine] = value;
				break;
			}
			}
		}
	}
}
