/*
 * Paints the measurement overlay of an infrared image control on top of the picture that the base
 * PictureBox has already drawn. In the viewIrFile page mode it marks the image's overall hottest
 * and coldest pixels, each with its own on/off counter. In any other page mode it shows the
 * temperature under the mouse. When analysisMode is set, it also draws the stored points, lines
 * and rectangles chosen by toolmode and buttonState, then the one being drawn, moved, resized or
 * highlighted, and the broken-line segments. Stored temperatures are treated as Celsius and
 * converted to _temperature before use. Image coordinates are scaled by tempzoomX/tempzoomY into
 * control pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using LibControls;

namespace VelleRia
{
	public partial class IRImageBox : PictureBox
	{

		/// <summary>
		/// Runs on every repaint and keeps no state of its own. Everything it draws comes from
		/// fields set by the mouse and tool handlers: flags, shape lists, selected indexes, the
		/// live Moving/Adjusting copies and the zoom factors. A change to that state only shows
		/// once the control is invalidated.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			// The base call comes first so the image and any Paint handlers are drawn before the
			// overlay. Every mark below therefore lands on top of the picture.
			base.OnPaint(pe);

			#region 画最大最小温度
			// 画最大最小温度的参数
			if (_pageMode == CApplication.PageMode.viewIrFile)
			{
				// pen1 starts in selcelcolor, but each branch below sets its own colour and width
				// before drawing with it.
				Pen pen1 = new Pen(selcelcolor);
				Graphics g1 = pe.Graphics;
				g1.SmoothingMode = SmoothingMode.AntiAlias;

				float maxT = parameters_IrImage.maxTemperature;
				float minT = parameters_IrImage.minTemperature;

				// The formulas are Celsius conversions. For example, 25 °C becomes 25 × 1.8 + 32 =
				// 77 °F, or 298.15 K. Any other unit leaves the value unchanged.
				switch (_temperature)
				{
					case TemperatureEnum.Fahrenheit:
						maxT = maxT * 1.8F + 32F;
						minT = minT * 1.8F + 32F;
						break;

					case TemperatureEnum.Kelvin:
						maxT = maxT + 273.15F;
						minT = minT + 273.15F;
						break;
 
					default:
						break;

				}

				// The client width and height are used only to pull the text labels back inside
				// the control.
				int Maxx = this.Width;
				int maxY = this.Height;

				// The counter works as a toggle: 1, 3, 5… show the marker and 0, 2, 4… hide it. In
				// C# a negative odd number gives -1 from %, so only positive odd counts pass.
				if ( 
					count_ShowMaxTemp > 0
					&&
					count_ShowMaxTemp % 2 == 1
				   )
				{
					// maxPoint is in image pixels. Multiplying by the zoom factors and truncating
					// gives control pixels, so (40, 30) at zoom 2.0 lands at (80, 60).
					int px = (int)(parameters_IrImage.maxPoint.X * tempzoomX);
					int py = (int)(parameters_IrImage.maxPoint.Y * tempzoomY);
					Point point1 = new Point(px, py);
					
					// alpha is 2π/5, i.e. 72°. The first spoke starts 6 pixels straight above the
					// hot spot, and GetRotatePoint is called with the hot spot, that tip and 1–4
					// multiples of alpha. This gives the five spokes of the star marker.
					double alpha = Math.PI * 2.0 / 5.0;
					Point[] pointArray = new Point[5];
					pointArray[0] = new Point(point1.X, point1.Y - 6);
					pointArray[1] = GetRotatePoint(point1, pointArray[0], alpha * 1);
					pointArray[2] = GetRotatePoint(point1, pointArray[0], alpha * 2);
					pointArray[3] = GetRotatePoint(point1, pointArray[0], alpha * 3);
					pointArray[4] = GetRotatePoint(point1, pointArray[0], alpha * 4);

					pen1.Color = Color.Navy;
					pen1.Width = 1F;
					g1.DrawLine(pen1, point1, pointArray[0]);
					g1.DrawLine(pen1, point1, pointArray[1]);
					g1.DrawLine(pen1, point1, pointArray[2]);
					g1.DrawLine(pen1, point1, pointArray[3]);
					g1.DrawLine(pen1, point1, pointArray[4]);

					// The clamp runs after the star is drawn, so it moves only the label, never
					// the marker. With a width of 320 and a hot spot at x = 260, 260 + 75 ≥ 320,
					// so the label starts at x = 245.
					if (point1.X + 75 >= Maxx)
					{//防止越界
						point1.X = Maxx - 75;
					}
					if (point1.Y + 25 >= maxY)
					{//防止越界
						point1.Y = maxY - 25;
					}

					Brush brush1 = new SolidBrush(Color.Navy);
					// F1 rounds to one decimal, so 36.47 shows as "Max 36.5" followed by the unit
					// string. The text's top-left corner sits at the (possibly shifted) point.
					g1.DrawString("Max " + maxT.ToString("F1") + _temperatureUnit, font, brush1, (PointF)point1);
				}

				// Same toggle rule as the maximum, with its own counter, so either marker can be
				// shown without the other.
				if (
					count_ShowMinTemp > 0
					&&
					count_ShowMinTemp % 2 == 1
				   )
				{
					int MaxX = this.Width;
					int MaxY = this.Height;

					pen1.Width = 2F;
					pen1.Color = Color.White;

					int px = (int)(parameters_IrImage.minPoint.X * tempzoomX);
					int py = (int)(parameters_IrImage.minPoint.Y * tempzoomY);
					Point point1 = new Point(px, py);
					// The minimum is marked with a white plus sign, 11 pixels across and 2 pixels
					// thick, centred on the scaled cold spot.
					g1.DrawLine(pen1, point1.X - 5, point1.Y, point1.X + 5, point1.Y);
					g1.DrawLine(pen1, point1.X, point1.Y - 5, point1.X, point1.Y + 5);

					// Same 75×25 label box as the maximum. A cold spot near the right or bottom
					// edge gets its text moved left or up, not clipped.
					if (point1.X + 75 >= MaxX)
					{//防止越界
						point1.X = MaxX - 75;
					}
					if (point1.Y + 25 >= MaxY)
					{//防止越界 
						point1.Y = MaxY - 25;
					}

					Brush brush1 = new SolidBrush(Color.White);
					g1.DrawString("Min " + minT.ToString("F1") + _temperatureUnit, font, brush1, (PointF)point1);
				}
			}
			#endregion

			#region 画鼠标经过点的温度
			else
			{
				// Outside viewIrFile mode, only the hover readout is drawn, and only when
				// mouseTemp holds text.
				if (mouseTemp != "")
				{
					// The nudge is written back into the mousePoint field, not into a local copy.
					// With a width of 320 and the mouse at x = 300 (above 270), the field becomes
					// 250, and the text is drawn 10 pixels to its right at 260.
					if (mousePoint.X > this.Width - 50)
					{
						mousePoint.X = mousePoint.X - 50;
					}
					if (mousePoint.Y > this.Height - 20)
					{
						mousePoint.Y = mousePoint.Y - 15;
					}
					pe.Graphics.DrawString(mouseTemp, font, new SolidBrush(Color.White),
						mousePoint.X + 10, mousePoint.Y);
				}
			#endregion

				#region 画标记的点、线、框等等
				// If anything below throws, the outer catch at the end only writes diagnostics to
				// the console. Whatever had not been drawn yet is missing from this frame, and the
				// paint is not retried.
				try // 用try的原因：如果先打开了PCI文件，然后再打开IR文件，会有错误
				{
					// Measurement shapes are drawn only when analysisMode is set.
					if (analysisMode)
					{
						Pen ZImgPen = new Pen(selcelcolor);

						Graphics g = pe.Graphics;
						g.SmoothingMode = SmoothingMode.AntiAlias;

						// all_point turns on all three shape kinds at once. In select mode, only
						// the kind matching buttonState is drawn. The other tool modes draw just
						// their own kind, and brokenline draws none of the three.
						bool drawDots = toolmode == curvetoolControl.CurveToolButtonStype.point
							|| toolmode == curvetoolControl.CurveToolButtonStype.all_point
							|| (toolmode == curvetoolControl.CurveToolButtonStype.select && buttonState == analysisToolButtons.Point);
						bool drawLines = toolmode == curvetoolControl.CurveToolButtonStype.line
							|| toolmode == curvetoolControl.CurveToolButtonStype.all_point
							|| (toolmode == curvetoolControl.CurveToolButtonStype.select && buttonState == analysisToolButtons.Line);
						bool drawRects = toolmode == curvetoolControl.CurveToolButtonStype.rectangle
							|| toolmode == curvetoolControl.CurveToolButtonStype.all_point
							|| (toolmode == curvetoolControl.CurveToolButtonStype.select && buttonState == analysisToolButtons.Rectangle);

						#region // 画一个点

						if (drawDots)
						{
							// Each stored point is drawn as a 16×16 X centred on its scaled
							// position. A point at (80, 60) gets strokes from (72, 52) to (88, 68)
							// and from (72, 68) to (88, 52).
							for (int i = 0; i < dotList.Count; i++)
							{
								int px = (int)(dotList[i].point.X * tempzoomX);
								int py = (int)(dotList[i].point.Y * tempzoomY);

								Point p1 = new Point(0, 0);
								p1.X = px;
								p1.Y = py;
								Point myp1 = new Point(p1.X - 8, p1.Y - 8);
								Point myp2 = new Point(p1.X + 8, p1.Y + 8);
								// The gradient runs across a one-pixel diagonal, so with the
								// default tiling the 3-pixel pen comes out striped: selcelcolor
								// alternating with its RGB inverse. Yellow (255, 255, 0), for
								// example, alternates with blue (0, 0, 255). A new brush and pen
								// are made on every pass.
								LinearGradientBrush Brush1 = new LinearGradientBrush(new Point(2, 3), new Point(3, 2), selcelcolor, Color.FromArgb(selcelcolor.A, 255 - selcelcolor.R, 255 - selcelcolor.G, 255 - selcelcolor.B));
								ZImgPen = new Pen(Brush1, 3F);
								g.DrawLine(ZImgPen, myp1, myp2);
								Point myp3 = new Point(p1.X - 8, p1.Y + 8);
								Point myp4 = new Point(p1.X + 8, p1.Y - 8);
								g.DrawLine(ZImgPen, myp3, myp4);
								Point lpt1 = myp2;
								// Labels are 1-based, so dotList[0] is "P1". Each label uses that
								// point's own colour and starts at the X's lower-right tip.
								g.DrawString("P" + (i + 1), font, new SolidBrush(dotList[i].dotLabelColor), (PointF)lpt1);
							}
							// 画当前点，在选中的时候会高亮显示
							if (flagDrawingDot && selectedPointIndex != -1)
							{
								ZImgPen.Color = Color.Red;
								ZImgPen.Width = 2F;
								// This overdraws the selected point in red while a point is being
								// drawn. selectedPointIndex must be a valid index into dotList
								// here.
								int px = (int)(dotList[selectedPointIndex].point.X * tempzoomX);
								int py = (int)(dotList[selectedPointIndex].point.Y * tempzoomY);

								Point p1 = new Point(0, 0);
								p1.X = px;
								p1.Y = py;
								Point myp1 = new Point(p1.X - 8, p1.Y - 8);
								Point myp2 = new Point(p1.X + 8, p1.Y + 8);
								LinearGradientBrush Brush1 = new LinearGradientBrush(new Point(2, 3), new Point(3, 2), Color.Red, Color.FromArgb(Color.Red.A, 255 - Color.Red.R, 255 - Color.Red.G, 255 - Color.Red.B));
								ZImgPen = new Pen(Brush1, 3F);
								g.DrawLine(ZImgPen, myp1, myp2);
								Point myp3 = new Point(p1.X - 8, p1.Y + 8);
								Point myp4 = new Point(p1.X + 8, p1.Y - 8);
								g.DrawLine(ZImgPen, myp3, myp4);
								Point lpt1 = myp2;
								g.DrawString("P" + (selectedPointIndex + 1), font, new SolidBrush(ZImgPen.Color), (PointF)lpt1);
							}
							// 画所有已经建好了的点，如果此时没有建好的点，则没有使用高亮显示
							if (dotList != null && dotList.Count > 0)
							{
								// This highlight is entered when any one of the three conditions
								// holds. The code then indexes dotList with selectedPointIndex, so
								// that index must point at an existing dot whenever the highlight
								// or move flag is set.
								if (selectedPointIndex != -1 || flagHilightDot || flagMovingDot)
								{
									ZImgPen.Color = Color.Red;
									int px = (int)(dotList[selectedPointIndex].point.X * tempzoomX);
									int py = (int)(dotList[selectedPointIndex].point.Y * tempzoomY);
									Point p1 = new Point(0, 0);
									p1.X = px;
									p1.Y = py;
									LinearGradientBrush Brush1 = new LinearGradientBrush(new Point(2, 3), new Point(3, 2), Color.Red, Color.FromArgb(selcelcolor.A, 255 - selcelcolor.R, 255 - selcelcolor.G, 255 - selcelcolor.B));
									ZImgPen = new Pen(Brush1, 3F);
									Point myp1 = new Point(p1.X - 8, p1.Y - 8);
									Point myp2 = new Point(p1.X + 8, p1.Y + 8);
									g.DrawLine(ZImgPen, myp1, myp2);
									Point myp3 = new Point(p1.X - 8, p1.Y + 8);
									Point myp4 = new Point(p1.X + 8, p1.Y - 8);
									g.DrawLine(ZImgPen, myp3, myp4);
									// A translucent red disc (alpha 80 of 255) sits under the X.
									// Two 22-pixel rings are then drawn over the same spot, dashed
									// red and then dash-dot in red's inverse, cyan (0, 255, 255).
									g.FillEllipse(new SolidBrush(Color.FromArgb(80, Color.Red.R, Color.Red.G, Color.Red.B)), p1.X - 12, p1.Y - 12, 22, 22);
									Pen pen1 = new Pen(new SolidBrush(Color.Red), 3F);
									pen1.DashStyle = DashStyle.Dash;
									g.DrawEllipse(pen1, p1.X - 11, p1.Y - 11, 22, 22);
									Point lpt1 = myp2;
									g.DrawString("P" + (selectedPointIndex + 1), font,
										new SolidBrush(dotList[selectedPointIndex].dotLabelColor), (PointF)lpt1);

									// Red has components 255, 0, 0, so 255 minus each gives cyan.
									// The dash-dot ring drawn last shows cyan dashes with red
									// between them.
									Pen pen2 = new Pen(new SolidBrush(Color.FromArgb(255 - Color.Red.R, 255 - Color.Red.G, 255 - Color.Red.B)), 3F);
									pen2.DashStyle = DashStyle.DashDot;
									g.DrawEllipse(pen2, p1.X - 11, p1.Y - 11, 22, 22);
								}
							}
						}
						#endregion

						#region // 画线
						if (drawLines)
						{
							// 画已经建好了的线条
							if (lineList != null && lineList.Count > 0)
							{
								// Stored lines are drawn first, so the current, highlighted,
								// moving and adjusted lines drawn later end up on top.
								for (int i = 0; i < lineList.Count; i++)
								{
									// 如果现在正在调整这条线，则先不画，知道现在完成为止
									if (flagMovingLine && i == selectedLineIndex) continue;
									ZImgPen.Width = 3F;
									ZImgPen.Color = selcelcolor;
									IrMeter.LineStruct Loneline = lineList[i];

									// Line endpoints, and the max/min points below, are used
									// exactly as stored. Unlike points and rectangles, no
									// tempzoomX/tempzoomY factor is applied.
									Point p1 = new Point();
									p1.X = Loneline.startPoint.X;
									p1.Y = Loneline.startPoint.Y;
									Point p2 = new Point();
									p2.X = Loneline.endPoint.X;
									p2.Y = Loneline.endPoint.Y;

									LinearGradientBrush Brush1 = new LinearGradientBrush(
										new Point(2, 3), new Point(3, 2), 
										selcelcolor, Color.FromArgb(
										selcelcolor.A, 255 - selcelcolor.R, 255 - selcelcolor.G, 255 - selcelcolor.B));
									ZImgPen = new Pen(Brush1, 3F);
									g.DrawLine(ZImgPen, p1.X, p1.Y, p2.X, p2.Y);
									// The label "L1", "L2"… is placed at the start point in the
									// line's own label colour.
									g.DrawString("L" + (i + 1).ToString(), 
										font,new SolidBrush(Loneline.lineLabelColor),p1.X,p1.Y); 

									// 以下画出最大最小温度点
									Point pMax = new Point();
									pMax.X = Loneline.maxPoint.X;
									pMax.Y = Loneline.maxPoint.Y;
									Point pMin = new Point();
									pMin.X = Loneline.minPoint.X;
									pMin.Y = Loneline.minPoint.Y;
									float maxT = Loneline.maxTemperature;
									float minT = Loneline.minTemperature;

									// Same Celsius conversion as above: 100 °C becomes 212 °F or
									// 373.15 K.
									switch (_temperature)
									{
										case TemperatureEnum.Fahrenheit:
											maxT = maxT * 1.8F + 32F;
											minT = minT * 1.8F + 32F;
											break;

										case TemperatureEnum.Kelvin:
											maxT = maxT + 273.15F;
											minT = minT + 273.15F;
											break;

										default:
											break;
									}

									double alpha = Math.PI * 2.0 / 5.0;
									Point[] pointArray = new Point[5];
									// The hottest spot on the line gets a thin five-spoke star in
									// selcelcolor. The first spoke is 6 pixels above, with the
									// rest at 72° steps.
									pointArray[0] = new Point(pMax.X, pMax.Y - 6);
									pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
									pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
									pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
									pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

									ZImgPen.Color = selcelcolor;
									ZImgPen.Width = 1F;												

									g.DrawLine(ZImgPen, pMax, pointArray[0]);
									g.DrawLine(ZImgPen, pMax, pointArray[1]);
									g.DrawLine(ZImgPen, pMax, pointArray[2]);
									g.DrawLine(ZImgPen, pMax, pointArray[3]);
									g.DrawLine(ZImgPen, pMax, pointArray[4]);

									ZImgPen.Color = selcelcolor;
									ZImgPen.Width = 2F;
									// The coldest spot on the line gets a selcelcolor plus, 11
									// pixels wide.
									g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
									g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);
								}
							}
							
							// 画当前线段
							if (flagDrawingLine && lineList.Count <= 5)
							{
								// This preview appears only while at most five lines are stored.
								// It is labelled with the number the new line would get, Count +
								// 1.
								ZImgPen.Color = Color.Red;
								ZImgPen.Width = 3F;
								// The line is drawn solid red first and then overlaid with a cyan
								// dash-dot of the same width. The result alternates cyan dashes
								// with red gaps, the same look used for every selected or live
								// shape below.
								g.DrawLine(ZImgPen, currentLine.start, currentLine.end);
								Pen pen = new Pen(
									new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, currentLine.start, currentLine.end);
								pen.Dispose();
								g.DrawString("L" + (lineList.Count + 1).ToString(), 
									font, new SolidBrush(lineLabelColor), 
									(float)currentLine.start.X, (float)currentLine.start.Y); 

								// 画当前线段的参数
								pointList = GetAllPointsOfSingleLine(currentLine.start, currentLine.end);
								// The line's pixels are resampled on every repaint during drawing.
								// The result is stored in the pointList field, and its max/min
								// values and positions are read back through out parameters, so
								// the markers follow the mouse.
								float lmaxT, lminT, lagvT;
								Point pMax, pMin;
								GetTemperatureOfSingleLine(pointList, out lmaxT, out lminT, 
									out lagvT, out pMax, out pMin);
								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										lmaxT = lmaxT * 1.8F + 32F;
										lminT = lminT * 1.8F + 32F;
										lagvT = lagvT * 1.8F + 32F;
										break;

									case TemperatureEnum.Kelvin:
										lmaxT = lmaxT + 273.15F;
										lminT = lminT + 273.15F;
										lagvT = lagvT + 273.15F;
										break;

									default:
										break;

								}
								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								pointArray[0] = new Point(pMax.X, pMax.Y - 6);
								pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

								// 画最大温度的最高点
								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMax, pointArray[0]);
								g.DrawLine(ZImgPen, pMax, pointArray[1]);
								g.DrawLine(ZImgPen, pMax, pointArray[2]);
								g.DrawLine(ZImgPen, pMax, pointArray[3]);
								g.DrawLine(ZImgPen, pMax, pointArray[4]);

								// 画最小温度的最低点
								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
								g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);
							}


							// 画高亮显示的线段
							if (flagHilightLine ||
								(!flagMovingLine && 
								selectedLineIndex != -1 && lineList != null)
							   )
							{
								// A highlighted line is redrawn over its stored copy using the
								// stored data. selectedLineIndex must be a valid index into
								// lineList, which also holds when flagHilightLine alone triggers
								// this block.
								int LSx = lineList[selectedLineIndex].startPoint.X;
								int LSy = lineList[selectedLineIndex].startPoint.Y;
								int LEx = lineList[selectedLineIndex].endPoint.X;
								int LEy = lineList[selectedLineIndex].endPoint.Y;
								int LMaxx = lineList[selectedLineIndex].maxPoint.X;
								int LMaxy = lineList[selectedLineIndex].maxPoint.Y;
								int LMinx = lineList[selectedLineIndex].minPoint.X;
								int LMiny = lineList[selectedLineIndex].minPoint.Y;
								float LmaxTemp = lineList[selectedLineIndex].maxTemperature;
								float LminTemp = lineList[selectedLineIndex].minTemperature;

								ZImgPen.Width = 3F;
								ZImgPen.Color = Color.Red;									
								// Red under cyan dash-dot, as for the line being drawn, so the
								// selected line stands out from the plain striped ones.
								g.DrawLine(ZImgPen, LSx, LSy, LEx, LEy);
								Pen pen = new Pen(new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, LSx, LSy, LEx, LEy);
								pen.Dispose();
								g.DrawString("L" + (selectedLineIndex + 1).ToString(),
									font, new SolidBrush(lineList[selectedLineIndex].lineLabelColor), LSx, LSy); 

								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										LmaxTemp = LmaxTemp * 1.8F + 32F;
										LminTemp = LminTemp * 1.8F + 32F;										
										break;

									case TemperatureEnum.Kelvin:
										LmaxTemp = LmaxTemp + 273.15F;
										LminTemp = LminTemp + 273.15F;
										break;

									default:
										break;

								}

								// 以下画出最大最小温度参数
								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								// The star is drawn 2 pixels wide here, thicker than the 1-pixel
								// star on unselected lines.
								pointArray[0] = new Point(LMaxx, LMaxy - 6);								
								pointArray[1] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 4);

								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[0]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[1]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[2]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[3]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[4]);

								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, LMinx - 5, LMiny, LMinx + 5, LMiny);
								g.DrawLine(ZImgPen, LMinx, LMiny - 5, LMinx, LMiny + 5);

							}

							// 是否正在移动一条线				
							if (flagMovingLine && selectedLineIndex != -1 && lineList != null)
							{
								// During a move, the loop above skipped the stored line.
								// MovingLine is drawn here instead, while the label colour still
								// comes from the stored entry at selectedLineIndex.
								Point SmoveLine = MovingLine.startPoint;
								Point EmoveLine = MovingLine.endPoint;
								ZImgPen.Width = 3F;
								ZImgPen.Color = Color.Red;									
								g.DrawLine(ZImgPen, SmoveLine, EmoveLine);
								Pen pen = new Pen(
									new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, SmoveLine, EmoveLine);
								pen.Dispose();
								g.DrawString("L" + (selectedLineIndex + 1).ToString(), 
									font, new SolidBrush(lineList[selectedLineIndex].lineLabelColor), SmoveLine.X, SmoveLine.Y); 

								// 以下画出最大最小温度点
								float maxTemp = MovingLine.maxTemperature;
								float minTemp = MovingLine.minTemperature;
								Point Pmax = MovingLine.maxPoint;
								Point Pmin = MovingLine.minPoint;

								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										maxTemp = maxTemp * 1.8F + 32F;
										minTemp = minTemp * 1.8F + 32F;
										break;

									case TemperatureEnum.Kelvin:
										maxTemp = maxTemp + 273.15F;
										minTemp = minTemp + 273.15F;
										break;

									default:
										break;

								}

								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								pointArray[0] = new Point(Pmax.X, Pmax.Y - 6);								
								pointArray[1] = GetRotatePoint(Pmax, pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(Pmax, pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(Pmax, pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(Pmax, pointArray[0], alpha * 4);

								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, Pmax, pointArray[0]);
								g.DrawLine(ZImgPen, Pmax, pointArray[1]);
								g.DrawLine(ZImgPen, Pmax, pointArray[2]);
								g.DrawLine(ZImgPen, Pmax, pointArray[3]);
								g.DrawLine(ZImgPen, Pmax, pointArray[4]);

								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, Pmin.X - 5, Pmin.Y, Pmin.X + 5, Pmin.Y);
								g.DrawLine(ZImgPen, Pmin.X, Pmin.Y - 5, Pmin.X, Pmin.Y + 5);
							}

							// 是否正在调整一条线
							if (flagAdjustingLine && !flagMovingLine && 
								selectedLineIndex != -1 && lineList != null)
							{
								// During an endpoint drag, the stored line is drawn from lineList.
								// AdjustLineEnum then picks which end gets a grab handle.
								int LSx = lineList[selectedLineIndex].startPoint.X;
								int LSy = lineList[selectedLineIndex].startPoint.Y;
								int LEx = lineList[selectedLineIndex].endPoint.X;
								int LEy = lineList[selectedLineIndex].endPoint.Y;
								int LMaxx = lineList[selectedLineIndex].maxPoint.X;
								int LMaxy = lineList[selectedLineIndex].maxPoint.Y;
								int LMinx = lineList[selectedLineIndex].minPoint.X;
								int LMiny = lineList[selectedLineIndex].minPoint.Y;
								float LmaxTemp = lineList[selectedLineIndex].maxTemperature;
								float LminTemp = lineList[selectedLineIndex].minTemperature;

								ZImgPen.Width = 3F;
								ZImgPen.Color = Color.Red;
								g.DrawLine(ZImgPen, LSx, LSy, LEx, LEy);
								Pen pen = new Pen(
									new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, LSx, LSy, LEx, LEy);
								pen.Dispose();
								g.DrawString("L" + (selectedLineIndex + 1).ToString(), font,
									new SolidBrush(lineList[selectedLineIndex].lineLabelColor), LSx, LSy); 

								// 绘制调整的点
								switch (selectedLineTerminal)
								{
									case AdjustLineEnum.start:
										// The handle is a 14×14 hatched circle centred on the
										// endpoint, because the corner is offset by half its size.
										// An endpoint at (100, 50) gives the box (93, 43, 14, 14).
										int x1 = LSx - 7;
										int y1 = LSy - 7;
										Rectangle recCircle1 = new Rectangle(x1, y1, 14, 14);
										g.FillEllipse(new HatchBrush(HatchStyle.Percent40, 
											Color.Red, Color.FromArgb(Color.Red.A, 
											255 - Color.Red.R, 255 - Color.Red.G, 255 - Color.Red.B)), recCircle1);
										break;

									case AdjustLineEnum.end:
										int x2 = LEx - 7;
										int y2 = LEy - 7;
										Rectangle recCircle2 = new Rectangle(x2, y2, 14, 14);
										g.FillEllipse(new HatchBrush(HatchStyle.Percent40, 
											Color.Red, Color.FromArgb(Color.Red.A, 
											255 - Color.Red.R, 255 - Color.Red.G, 255 - Color.Red.B)), recCircle2);
										break;

									// When no terminal is picked, the line and its markers are
									// still drawn, just without a handle.
									case AdjustLineEnum.none:
										break;

									default:
										break;									
								}
								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										LmaxTemp = LmaxTemp * 1.8F + 32F;
										LminTemp = LminTemp * 1.8F + 32F;										
										break;

									case TemperatureEnum.Kelvin:
										LmaxTemp = LmaxTemp + 273.15F;
										LminTemp = LminTemp + 273.15F;
										break;

									default:
										break;

								}

								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								pointArray[0] = new Point(LMaxx, LMaxy - 6);
								pointArray[1] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(new Point(LMaxx, LMaxy), pointArray[0], alpha * 4);

								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[0]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[1]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[2]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[3]);
								g.DrawLine(ZImgPen, new Point(LMaxx, LMaxy), pointArray[4]);

								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, LMinx - 5, LMiny, LMinx + 5, LMiny);
								g.DrawLine(ZImgPen, LMinx, LMiny - 5, LMinx, LMiny + 5);
							}
						}
						#endregion

						#region // 画框

						// 画所有已经建立了的的正规矩形框
						if (drawRects)
						{
							// 先画出矩形
							if (rectList != null && rectList.Count > 0)
							{
								for (int i = 0; i < rectList.Count; i++)
								{
									// The loop position is a stacking order, and
									// GetNormalRectIdByZIndex turns it into a list index.
									// Rectangles at later positions paint over earlier ones.
									// rectId, not i, is used to read the data and to number the
									// label.
									int rectId = GetNormalRectIdByZIndex(i);
									// While a rectangle is moving or being resized, the last loop
									// position is skipped, because the live copy is drawn by the
									// blocks below. The skip tests i and not rectId.
									if ((flagMovingRect || flagAdjustingRect) && i == rectList.Count - 1) continue;
									{
										// Rectangle corners and max/min points are stored in image
										// pixels and scaled here, as for points.
										int p1x = (int)(rectList[rectId].oneCorner.X * tempzoomX);
										int p1y = (int)(rectList[rectId].oneCorner.Y * tempzoomY);
										int p2x = (int)(rectList[rectId].twoCorner.X * tempzoomX);
										int p2y = (int)(rectList[rectId].twoCorner.Y * tempzoomY);
										int p3x = (int)(rectList[rectId].threeCorner.X * tempzoomX);
										int p3y = (int)(rectList[rectId].threeCorner.Y * tempzoomY);
										int p4x = (int)(rectList[rectId].fourCorner.X * tempzoomX);
										int p4y = (int)(rectList[rectId].fourCorner.Y * tempzoomY);

										Point p1 = new Point(p1x, p1y);
										Point p2 = new Point(p2x, p2y);
										Point p3 = new Point(p3x, p3y);
										Point p4 = new Point(p4x, p4y);

										float MaxTemp = rectList[rectId].maxTemperature;
										float MinTemp = rectList[rectId].minTemperature;

										int MaxTempX = (int)(rectList[rectId].maxPoint.X * tempzoomX);
										int MaxTempY = (int)(rectList[rectId].maxPoint.Y * tempzoomY);
										int MinTempX = (int)(rectList[rectId].minPoint.X * tempzoomX);
										int MinTempY = (int)(rectList[rectId].minPoint.Y * tempzoomY);

										Point pMax = new Point(MaxTempX, MaxTempY);
										Point pMin = new Point(MinTempX, MinTempY);

										switch (_temperature)
										{
											case TemperatureEnum.Fahrenheit:
												MaxTemp = MaxTemp * 1.8F + 32F;
												MinTemp = MinTemp * 1.8F + 32F;
												break;

											case TemperatureEnum.Kelvin:
												MaxTemp = MaxTemp + 273.15F;
												MinTemp = MinTemp + 273.15F;
												break;

											default:
												break;

										}

										ZImgPen.Width = 3F;
										ZImgPen.Color = selcelcolor;

										// This striped pen replaces ZImgPen, so the colour and
										// width set just before it have no effect on the outline.
										LinearGradientBrush Brush1 = new LinearGradientBrush(
											new Point(2, 3), new Point(3, 2)
											, selcelcolor, Color.FromArgb(
											selcelcolor.A, 255 - selcelcolor.R, 255 - selcelcolor.G, 255 - selcelcolor.B));
										ZImgPen = new Pen(Brush1, 3F);
										g.DrawLine(ZImgPen, p1, p2);
										g.DrawLine(ZImgPen, p2, p3);
										g.DrawLine(ZImgPen, p3, p4);
										g.DrawLine(ZImgPen, p4, p1);
										// The label "R" + (rectId + 1) sits 4 pixels inside the
										// first corner, in the rectangle's own label colour.
										g.DrawString("R" + (rectId + 1).ToString(),
											font, new SolidBrush(rectList[rectId].rectLabelColor), p1.X + 4, p1.Y + 4); 

										double alpha = Math.PI * 2.0 / 5.0;
										Point[] pointArray = new Point[5];
										pointArray[0] = new Point(pMax.X, pMax.Y - 6);
										pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
										pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
										pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
										pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

										ZImgPen.Color = selcelcolor;
										ZImgPen.Width = 2F;
										g.DrawLine(ZImgPen, pMax, pointArray[0]);
										g.DrawLine(ZImgPen, pMax, pointArray[1]);
										g.DrawLine(ZImgPen, pMax, pointArray[2]);
										g.DrawLine(ZImgPen, pMax, pointArray[3]);
										g.DrawLine(ZImgPen, pMax, pointArray[4]);

										// Inside stored rectangles the cold-spot plus is green.
										// Lines and live rectangles use white or selcelcolor
										// instead.
										ZImgPen.Color = Color.Green;
										ZImgPen.Width = 2F;
										g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
										g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);

									}
								}
							}


							try // 用try的原因：有时会出现异常
							{
								// 画当前矩形
								if (flagDrawingRect)
								{
									// 如果起始点和终点一样的话，就不画当前矩形
									if (currentRectEndPoint.X != currentRectStartPoint.X ||
										currentRectStartPoint.Y != currentRectEndPoint.Y)
									{
										// The rubber-band rectangle is redrawn from the two drag
										// points on every paint.
										ZImgPen.Width = 3F;
										ZImgPen.Color = Color.Red;

										Point pa;
										Point pb;
										Point pc;
										Point pd;
										// The two drag points are turned into four corners. pa and
										// pc are used further down as the top-left and
										// bottom-right corners.
										GetFourCornerPointsOfNormalRect(currentRectStartPoint, currentRectEndPoint,
											out pa, out pb, out pc, out pd);

										g.DrawLine(ZImgPen, pa, pb);
										g.DrawLine(ZImgPen, pb, pc);
										g.DrawLine(ZImgPen, pc, pd);
										g.DrawLine(ZImgPen, pd, pa);

										Pen pen = new Pen(
											new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
											255 - Color.Red.G, 255 - Color.Red.B)), 3F);
										pen.DashStyle = DashStyle.DashDot;
										g.DrawLine(pen, pa, pb);
										g.DrawLine(pen, pb, pc);
										g.DrawLine(pen, pc, pd);
										g.DrawLine(pen, pd, pa);
										pen.Dispose();

										// The translucent fill (alpha 40) is inset 1 pixel and
										// shrunk by 3, so it stays inside the 3-pixel outline.
										// With pa (10, 10) and pc (60, 40), the fill is (11, 11,
										// 47, 27).
										g.FillRectangle(new SolidBrush(Color.FromArgb(40, Color.Red.R, Color.Red.G, Color.Red.B)),
											pa.X + 1, pa.Y + 1, pc.X - pa.X - 3, pc.Y - pa.Y - 3);
										// Both branches produce the number the new rectangle will
										// get, Count + 1, drawn in yellow.
										if (rectList.Count == 0)
										{
											g.DrawString("R1", font, new SolidBrush(Color.Yellow), pa.X + 4, pa.Y + 4); 
										}
										else
										{
											g.DrawString("R" + (rectList.Count + 1).ToString(), font, new SolidBrush(Color.Yellow),
												pa.X + 4, pa.Y + 4); 
										}

										// 以下画出最大最小温度点
										float maxTemp = 0, minTemp = 0;
										Point pMax =new Point(0, 0);
										Point pMin = new Point(0, 0);
										// The pixel grid under the rectangle is rebuilt on every
										// paint to find its live max and min.
										Point[,] points = GetAllPointsOfNormalRect(pa, pc);
										// An empty grid leaves OnPaint entirely, not just this
										// block. The moving, adjusting and highlighted rectangles
										// and the broken line are then not drawn for this frame.
										if (points.GetLength(0) == 0 || points.GetLength(1) == 0) return;
										float average;
										GetMaxMinParametersOfNormalRect(points, out maxTemp, out minTemp, out average,
											out pMax, out pMin);

										switch (_temperature)
										{
											case TemperatureEnum.Fahrenheit:
												maxTemp = maxTemp * 1.8F + 32F;
												minTemp = minTemp * 1.8F + 32F;
												break;

											case TemperatureEnum.Kelvin:
												maxTemp = maxTemp + 273.15F;
												minTemp = minTemp + 273.15F;
												break;

											default:
												break;

										}

										double alpha = Math.PI * 2.0 / 5.0;
										Point[] pointArray = new Point[5];
										pointArray[0] = new Point(pMax.X, pMax.Y - 6);
										pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
										pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
										pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
										pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

										ZImgPen.Color = selcelcolor;
										ZImgPen.Width = 2F;
										g.DrawLine(ZImgPen, pMax, pointArray[0]);
										g.DrawLine(ZImgPen, pMax, pointArray[1]);
										g.DrawLine(ZImgPen, pMax, pointArray[2]);
										g.DrawLine(ZImgPen, pMax, pointArray[3]);
										g.DrawLine(ZImgPen, pMax, pointArray[4]);

										ZImgPen.Color = Color.White;
										ZImgPen.Width = 2F;
										g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
										g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);
									}
								}
							}
							catch
							{
								// This catch covers only the rubber-band rectangle. It logs the
								// rectangle count and the 1-based selected index, then carries on
								// with the moving and adjusting rectangles.
								Console.WriteLine(" ");
								Console.WriteLine("！！！画框有错误！！！");
								Console.WriteLine("矩形当前个数: " + rectList.Count);
								Console.WriteLine("矩形当前序号: " + (selectedRectIndex + 1));
								Console.WriteLine(" ");
							}

							// 画正在移动的矩形				
							if (flagMovingRect && selectedRectIndex != -1)
							{
								// MovingRect's corners and max/min points are used as stored, with
								// no zoom factors. Unlike the entries in rectList, they are drawn
								// without scaling.
								Point pa = MovingRect.oneCorner;
								Point pb = MovingRect.twoCorner;
								Point pc = MovingRect.threeCorner;
								Point pd = MovingRect.fourCorner;

								ZImgPen.Width = 3F;
								ZImgPen.Color = Color.Red;

								g.DrawLine(ZImgPen, pa, pb);
								g.DrawLine(ZImgPen, pb, pc);
								g.DrawLine(ZImgPen, pc, pd);
								g.DrawLine(ZImgPen, pd, pa);

								Pen pen = new Pen(
									new SolidBrush(Color.FromArgb(255 - Color.Red.R, 
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, pa, pb);
								g.DrawLine(pen, pb, pc);
								g.DrawLine(pen, pc, pd);
								g.DrawLine(pen, pd, pa);
								pen.Dispose();

								g.FillRectangle(new SolidBrush(Color.FromArgb(40, Color.Red.R, Color.Red.G, Color.Red.B)),
									pa.X + 1, pa.Y + 1, pc.X - pa.X - 3, pc.Y - pa.Y - 3);
								// The label colour comes from rectList[selectedRectIndex], so that
								// index must still be valid while a move is shown.
								g.DrawString("R" + (selectedRectIndex+1).ToString(), font, 
									new SolidBrush(rectList[selectedRectIndex].rectLabelColor), pa.X + 4, pa.Y + 4); 

								// 以下画出最大最小温度点
								Point pMax = MovingRect.maxPoint;
								Point pMin = MovingRect.minPoint;
								// The readout comes from MovingRect's own fields, which are not
								// recomputed during paint.
								float maxTemp = MovingRect.maxTemperature;
								float minTemp = MovingRect.minTemperature;

								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										maxTemp = maxTemp * 1.8F + 32F;
										minTemp = minTemp * 1.8F + 32F;
										break;

									case TemperatureEnum.Kelvin:
										maxTemp = maxTemp + 273.15F;
										minTemp = minTemp + 273.15F;
										break;

									default:
										break;

								}

								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								pointArray[0] = new Point(pMax.X, pMax.Y - 6);
								pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMax, pointArray[0]);
								g.DrawLine(ZImgPen, pMax, pointArray[1]);
								g.DrawLine(ZImgPen, pMax, pointArray[2]);
								g.DrawLine(ZImgPen, pMax, pointArray[3]);
								g.DrawLine(ZImgPen, pMax, pointArray[4]);

								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
								g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);
							}

							// 是否正在调整一个矩形
							if (flagAdjustingRect && selectedRectSide != AdjustRectEnum.none)
							{
								// A resize is drawn from the AdjustingRect copy, only while a side
								// is picked. Its corners are used unscaled, like MovingRect.
								Point pa = AdjustingRect.oneCorner;
								Point pb = AdjustingRect.twoCorner;
								Point pc = AdjustingRect.threeCorner;
								Point pd = AdjustingRect.fourCorner;

								ZImgPen.Width = 3F;
								ZImgPen.Color = Color.Red;

								g.DrawLine(ZImgPen, pa, pb);
								g.DrawLine(ZImgPen, pb, pc);
								g.DrawLine(ZImgPen, pc, pd);
								g.DrawLine(ZImgPen, pd, pa);

								Pen pen = new Pen(
									new SolidBrush(Color.FromArgb(255 - Color.Red.R,
									255 - Color.Red.G, 255 - Color.Red.B)), 3F);
								pen.DashStyle = DashStyle.DashDot;
								g.DrawLine(pen, pa, pb);
								g.DrawLine(pen, pb, pc);
								g.DrawLine(pen, pc, pd);
								g.DrawLine(pen, pd, pa);
								pen.Dispose();

								g.FillRectangle(new SolidBrush(Color.FromArgb(40, Color.Red.R, Color.Red.G, Color.Red.B)),
									pa.X + 1, pa.Y + 1, pc.X - pa.X - 3, pc.Y - pa.Y - 3);
								// As with a move, the label number and colour come from the stored
								// entry at selectedRectIndex.
								g.DrawString("R" + (selectedRectIndex + 1).ToString(),  font, 
									new SolidBrush(rectList[selectedRectIndex].rectLabelColor), pa.X + 4, pa.Y + 4); 

								// 以下画出最大最小温度点
								Point pMax = AdjustingRect.maxPoint;
								Point pMin = AdjustingRect.minPoint;
								float maxTemp = AdjustingRect.maxTemperature;
								float minTemp = AdjustingRect.minTemperature;

								switch (_temperature)
								{
									case TemperatureEnum.Fahrenheit:
										maxTemp = maxTemp * 1.8F + 32F;
										minTemp = minTemp * 1.8F + 32F;
										break;

									case TemperatureEnum.Kelvin:
										maxTemp = maxTemp + 273.15F;
										minTemp = minTemp + 273.15F;
										break;

									default:
										break;

								}

								double alpha = Math.PI * 2.0 / 5.0;
								Point[] pointArray = new Point[5];
								pointArray[0] = new Point(pMax.X, pMax.Y - 6);
								pointArray[1] = GetRotatePoint(pMax, pointArray[0], alpha * 1);
								pointArray[2] = GetRotatePoint(pMax, pointArray[0], alpha * 2);
								pointArray[3] = GetRotatePoint(pMax, pointArray[0], alpha * 3);
								pointArray[4] = GetRotatePoint(pMax, pointArray[0], alpha * 4);

								ZImgPen.Color = selcelcolor;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMax, pointArray[0]);
								g.DrawLine(ZImgPen, pMax, pointArray[1]);
								g.DrawLine(ZImgPen, pMax, pointArray[2]);
								g.DrawLine(ZImgPen, pMax, pointArray[3]);
								g.DrawLine(ZImgPen, pMax, pointArray[4]);
								ZImgPen.Color = Color.White;
								ZImgPen.Width = 2F;
								g.DrawLine(ZImgPen, pMin.X - 5, pMin.Y, pMin.X + 5, pMin.Y);
								g.DrawLine(ZImgPen, pMin.X, pMin.Y - 5, pMin.X, pMin.Y + 5);
							}


							// 是否正在高亮显示一个矩形
							try
							{
								// The highlight is skipped during a move or resize, so the live
								// copy is not doubled by the stored one. It has its own try, so a
								// failure here only logs a short message.
								if (flagHilightRect && !flagMovingRect && !flagAdjustingRect &&
									selectedRectIndex != -1 && rectList != null)
								{
									// Stored corners are scaled here. The fill below treats
									// oneCorner and threeCorner as the top-left and bottom-right
									// corners.
									int LeftUpX = (int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX);
									int LeftUpY = (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY);
									int RightUpX = (int)(rectList[selectedRectIndex].twoCorner.X * tempzoomX);
									int RightUpY = (int)(rectList[selectedRectIndex].twoCorner.Y * tempzoomY);
									int RightDownX = (int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX);
									int RightDownY = (int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY);
									int LeftDownX = (int)(rectList[selectedRectIndex].fourCorner.X * tempzoomX);
									int LeftDownY = (int)(rectList[selectedRectIndex].fourCorner.Y * tempzoomY);
									int MaxTempX = (int)(rectList[selectedRectIndex].maxPoint.X * tempzoomX);
									int MaxTempY = (int)(rectList[selectedRectIndex].maxPoint.Y * tempzoomY);
									int MinTempX = (int)(rectList[selectedRectIndex].minPoint.X * tempzoomX);
									int MinTempY = (int)(rectList[selectedRectIndex].minPoint.Y * tempzoomY);

									ZImgPen.Width = 3F;
									ZImgPen.Color = Color.Red;

									g.DrawLine(ZImgPen, LeftUpX, LeftUpY, RightUpX, RightUpY);
									g.DrawLine(ZImgPen, RightUpX, RightUpY, RightDownX, RightDownY);
									g.DrawLine(ZImgPen, RightDownX, RightDownY, LeftDownX, LeftDownY);
									g.DrawLine(ZImgPen, LeftDownX, LeftDownY, LeftUpX, LeftUpY);

									Pen pen = new Pen(
										new SolidBrush(Color.FromArgb(255 - Color.Red.R,
										255 - Color.Red.G, 255 - Color.Red.B)), 3F);
									pen.DashStyle = DashStyle.DashDot;
									g.DrawLine(pen, LeftUpX, LeftUpY, RightUpX, RightUpY);
									g.DrawLine(pen, RightUpX, RightUpY, RightDownX, RightDownY);
									g.DrawLine(pen, RightDownX, RightDownY, LeftDownX, LeftDownY);
									g.DrawLine(pen, LeftDownX, LeftDownY, LeftUpX, LeftUpY);
									pen.Dispose();

									// Same inset as the other fills: 1 pixel in and 3 pixels
									// smaller than the span between the two opposite corners.
									g.FillRectangle(new SolidBrush(Color.FromArgb(40, Color.Red.R, Color.Red.G, Color.Red.B)),
										LeftUpX + 1, LeftUpY + 1, RightDownX - LeftUpX - 3,
										RightDownY - LeftUpY - 3);

									float MaxTemp = rectList[selectedRectIndex].maxTemperature;
									float MinTemp = rectList[selectedRectIndex].minTemperature;

									switch (_temperature)
									{
										case TemperatureEnum.Fahrenheit:
											MaxTemp = MaxTemp * 1.8F + 32F;
											MinTemp = MinTemp * 1.8F + 32F;
											break;

										case TemperatureEnum.Kelvin:
											MaxTemp = MaxTemp + 273.15F;
											MinTemp = MinTemp + 273.15F;
											break;

										default:
											break;

									}

									double alpha = Math.PI * 2.0 / 5.0;
									Point[] pointArray = new Point[5];
									pointArray[0] = new Point(MaxTempX, MaxTempY - 6);
									pointArray[1] = GetRotatePoint(new Point(MaxTempX, MaxTempY), pointArray[0], alpha * 1);
									pointArray[2] = GetRotatePoint(new Point(MaxTempX, MaxTempY), pointArray[0], alpha * 2);
									pointArray[3] = GetRotatePoint(new Point(MaxTempX, MaxTempY), pointArray[0], alpha * 3);
									pointArray[4] = GetRotatePoint(new Point(MaxTempX, MaxTempY), pointArray[0], alpha * 4);

									ZImgPen.Color = selcelcolor;
									ZImgPen.Width = 2F;
									g.DrawLine(ZImgPen, new Point(MaxTempX, MaxTempY), pointArray[0]);
									g.DrawLine(ZImgPen, new Point(MaxTempX, MaxTempY), pointArray[1]);
									g.DrawLine(ZImgPen, new Point(MaxTempX, MaxTempY), pointArray[2]);
									g.DrawLine(ZImgPen, new Point(MaxTempX, MaxTempY), pointArray[3]);
									g.DrawLine(ZImgPen, new Point(MaxTempX, MaxTempY), pointArray[4]);

									ZImgPen.Color = Color.White;
									ZImgPen.Width = 2F;
									g.DrawLine(ZImgPen, MinTempX - 5, MinTempY, MinTempX + 5, MinTempY);
									g.DrawLine(ZImgPen, MinTempX, MinTempY - 5, MinTempX, MinTempY + 5);
								}
							}
							catch
							{
								Console.WriteLine(" ");
								Console.WriteLine("！！！标亮矩形有错误！！！");
								Console.WriteLine(" ");
							}
						}
						#endregion


						// The broken-line tool draws every finished segment from the first two
						// points of each array in allCurveLines. It then draws the segment still
						// in progress from startCurvePoint to endCurvePoint, all in 2-pixel white.
						if (toolmode == curvetoolControl.CurveToolButtonStype.brokenline)
						{
							foreach (System.Drawing.Point[] tempLine in allCurveLines)
							{
								g.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.White, 2),tempLine[0],tempLine[1]);
							}
							g.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.White, 2), startCurvePoint, endCurvePoint);
						}

					}// if (analysisMode)
				}
				catch
				{
					// This is the catch-all for the analysis overlay. It reports the rectangle
					// count and the 1-based selected rectangle, and lets the paint finish without
					// the rest of the overlay.
					Console.WriteLine(" ");
					Console.WriteLine("矩形链表的个数： " + rectList.Count);
					Console.WriteLine("当前选中的序号：" + (selectedRectIndex + 1));
					Console.WriteLine("！！！文件IRImageBox.cs，行号5780有错误！！！");
					Console.WriteLine(" ");
				}
				#endregion
			}
		}
	}
}
