/*
 * Handles the measurement lines and rectangles drawn over the thermal image: moving them by mouse
 * offsets, re-sampling the temperatures they cover, hit-testing the mouse against rectangle
 * bodies, edges and corners, and keeping a dragged rectangle inside the box. Rectangles in
 * rectList are stored in image pixels and multiplied by tempzoomX/tempzoomY into control pixels
 * for hit tests and dragging. An Assign method scales the selected rect up into MovingRect or
 * AdjustingRect, the update and clamp steps work on MovingRect, and the matching Store method
 * divides it back before writing it into rectList. Lines in lineList are moved and written back
 * without that scaling, and UpdateParametersOfSingleLineDataZoom rescales them all when the zoom
 * factors change. When a line or rect is re-sampled during a move, its own emissivity, ambient,
 * reflected temperature, humidity and distance are swapped into irAnalyze.IRParaSetup and the
 * earlier settings are put back afterwards.
 */
using IrMeter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using LibControls;
using ZedGraph;

namespace VelleRia
{
    /// <summary>
    /// 三点测温框是正常矩形  单个线反射率分开  一个点Color和点温度
    /// </summary>
    public partial class IRImageBox : PictureBox
    {

        #region 2.2 线操作

        /// <summary>
        /// Loads the selected entry of lineList into MovingLine so that the move updates can work
        /// on it. It pairs with StoreMovingLineToSelectedLine, which writes MovingLine back into
        /// the same slot.
        /// </summary>
        private void AssignValuesToMovingLine()
        {
            // With no selection (-1), or with a null or empty list, MovingLine keeps whatever it
            // held before. When the list is not empty, selectedLineIndex must be a valid index
            // into it.
            if (selectedLineIndex != -1 && lineList != null && lineList.Count > 0)
            {
                MovingLine = lineList[selectedLineIndex];

                MovingLine.startPoint.X = MovingLine.startPoint.X;
                MovingLine.startPoint.Y = MovingLine.startPoint.Y;
                MovingLine.endPoint.X = MovingLine.endPoint.X;
                MovingLine.endPoint.Y = MovingLine.endPoint.Y;
                MovingLine.maxPoint.X = MovingLine.maxPoint.X;
                MovingLine.maxPoint.Y = MovingLine.maxPoint.Y;
                MovingLine.minPoint.X = MovingLine.minPoint.X;
                MovingLine.minPoint.Y = MovingLine.minPoint.Y;

            }
        }
        /// <summary>
        /// Writes MovingLine back into lineList at selectedLineIndex. Unlike the rectangle store
        /// methods, it applies no division by tempzoomX/tempzoomY, so lines stay in the same
        /// coordinates in which they were moved.
        /// </summary>
        private void StoreMovingLineToSelectedLine()
        {
            MovingLine.startPoint.X = MovingLine.startPoint.X;
            MovingLine.startPoint.Y = MovingLine.startPoint.Y;
            MovingLine.endPoint.X = MovingLine.endPoint.X;
            MovingLine.endPoint.Y = MovingLine.endPoint.Y;
            MovingLine.maxPoint.X = MovingLine.maxPoint.X;
            MovingLine.maxPoint.Y = MovingLine.maxPoint.Y;
            MovingLine.minPoint.X = MovingLine.minPoint.X;
            MovingLine.minPoint.Y = MovingLine.minPoint.Y;

            // With selectedLineIndex at -1, nothing is written and lineList keeps its old entry.
            if (selectedLineIndex != -1)
            {
                lineList[selectedLineIndex] = MovingLine;
            }
        }

        /// <summary>
        /// Moves MovingLine by an offset and re-measures it at the new position. The offset is
        /// added to MovingLine's current endpoints, so each call moves on from where the last call
        /// left it. The sampling uses the line's own stored settings, not the global ones.
        /// </summary>
        private void UpdateParametersOfMovingLine(int offsetX, int offsetY)
        {
            // 1. 获取局部变化参数
            Point temp_startPoint = new Point();
            Point temp_endPoint = new Point();
            // For example, a start of (10,20) with an offset of (3,-2) gives (13,18). The end
            // point shifts by the same amount, so the line keeps its length and direction.
            temp_startPoint.X = MovingLine.startPoint.X + offsetX;
            temp_startPoint.Y = MovingLine.startPoint.Y + offsetY;
            temp_endPoint.X = MovingLine.endPoint.X + offsetX;
            temp_endPoint.Y = MovingLine.endPoint.Y + offsetY;


            // 2. ** Recalculate Max/Min Parameters of Moving Line ** 
            List<Point> PItemList = GetAllPointsOfSingleLine(temp_startPoint, temp_endPoint);
            float MaxTemparatureInLine, MinTempaetureInLine, AverageTempInLine;
            Point MaxPointOfLine, MinPointOfLine;
            // 1. 获取局部参数
            // 2.1 缓存
            IR160struct._IR_Para_Setup savedSetup = irAnalyze.IRParaSetup;
            IR160struct._IR_Para_Setup lineSetup = irAnalyze.IRParaSetup;
            // The line's field names map onto the setup fields as follows: envTemp goes to Env,
            // reflecTemp to Reflec, and dist to Dist.
            lineSetup.Env = MovingLine.envTemp;
            lineSetup.Emiss = MovingLine.emiss;
            lineSetup.Dist = MovingLine.dist;
            lineSetup.Reflec = MovingLine.reflecTemp;
            lineSetup.Humid = MovingLine.humid;
            irAnalyze.IRParaSetup = lineSetup;

            // This call must come after the per-line settings are set and before the saved
            // settings are put back. Swapping these steps would measure the line with
            // the wrong parameters.
            GetTemperatureOfSingleLine(PItemList,
                out MaxTemparatureInLine, out MinTempaetureInLine, out AverageTempInLine, out MaxPointOfLine, out MinPointOfLine);
            // 2.2 缓存
            irAnalyze.IRParaSetup = savedSetup;

            // MovingLine is only changed after the sampling, so the endpoints, the max and min
            // points and the three temperatures all describe the same shifted position.
            MovingLine.startPoint = temp_startPoint;
            MovingLine.endPoint = temp_endPoint;
            MovingLine.maxPoint = MaxPointOfLine;
            MovingLine.minPoint = MinPointOfLine;
            MovingLine.maxTemperature = MaxTemparatureInLine;
            MovingLine.minTemperature = MinTempaetureInLine;
            MovingLine.AverageTemperature = AverageTempInLine;
        }

        //Single line parameter adjust
        public void UpdateParametersOfSingleLineData()
        {
            // Re-measures the selected line with the current settings and records those settings
            // on the line. This is the single-line counterpart of UpdateParametersOfLineList. The
            // guard only checks that the list is non-empty, so selectedLineIndex must already
            // point at an existing line.
            if (lineList != null && lineList.Count >= 1)
            {
                int x1 = lineList[selectedLineIndex].startPoint.X, y1 = lineList[selectedLineIndex].startPoint.Y, x2 = lineList[selectedLineIndex].endPoint.X, y2 = lineList[selectedLineIndex].endPoint.Y;
                Point PStart = new Point(x1, y1);
                Point PEnd = new Point(x2, y2);
                List<Point> linePoints = GetAllPointsOfSingleLine(PStart, PEnd);
                float MaxTemparature, MinTempaetureInLine, AverageTemp;
                Point MaxPointOfLine, MinPointOfLine;
                {

                    // The max and min points and the max, min and average temperatures returned
                    // here replace the line's earlier measurement. The line's endpoints stay as
                    // they were.
                    GetTemperatureOfSingleLine(linePoints,
                        out MaxTemparature, out MinTempaetureInLine, out AverageTemp, out MaxPointOfLine, out MinPointOfLine);
                    LineStruct line = lineList[selectedLineIndex];
                    line.maxPoint.X = MaxPointOfLine.X;
                    line.maxPoint.Y = MaxPointOfLine.Y;
                    line.minPoint.X = MinPointOfLine.X;
                    line.minPoint.Y = MinPointOfLine.Y;
                    Console.Write("局部参数调整后 Line {0}:  MaxPoint.x:={1},MaxPoint.y={2}, minPoint.x={3},minPoint.y={4}", selectedLineIndex, MaxPointOfLine.X, MaxPointOfLine.Y, MinPointOfLine.X, MinPointOfLine.Y);
                    line.maxTemperature = MaxTemparature;
                    line.minTemperature = MinTempaetureInLine;
                    line.AverageTemperature = AverageTemp;
                    // Setting flagOfSingleChange makes UpdateParametersOfLineList skip this line
                    // from now on, so later global changes leave its measurement alone. The
                    // settings stored next come from irTemp.IRParaSetup, whereas the global pass
                    // reads irAnalyze.IRParaSetup.
                    line.flagOfSingleChange = true;
                    //局部参数赋值
                    line.emiss = irTemp.IRParaSetup.Emiss;
                    line.envTemp = irTemp.IRParaSetup.Env;
                    line.humid = irTemp.IRParaSetup.Humid;
                    line.reflecTemp = irTemp.IRParaSetup.Reflec;
                    line.dist = irTemp.IRParaSetup.Dist;
                    lineList[selectedLineIndex] = line;
                }
            }

            // UpdateLine is called even when the list is null or empty, so a redraw happens either
            // way.
            UpdateLine();//局部参数设置重绘
        }

        /// <summary>
        /// Rescales the positions of every line, not only the selected one, by the ratio of the new
        /// zoom to the old zoom. Temperatures are not re-sampled here. Nothing in this method sets
        /// tempzoomX_old or tempzoomY_old, so calling it twice with the same pair scales the lines
        /// twice.
        /// </summary>
        public void UpdateParametersOfSingleLineDataZoom()
        {
            if (lineList != null && lineList.Count >= 1)
            {

                // For example, with tempzoomX_old at 2 and tempzoomX at 3, zoomX is 1.5, and a
                // start X of 40 becomes 60.
                double zoomX = tempzoomX / tempzoomX_old;
                double zoomY = tempzoomY / tempzoomY_old;
                for (int ii = 0; ii < lineList.Count; ii++)
                {
                    // The casts truncate, so a start X of 41 at a ratio of 1.5 gives 61.5 and is
                    // stored as 61.
                    int x1 = (int)(lineList[ii].startPoint.X * zoomX), y1 = (int)(lineList[ii].startPoint.Y * zoomY), x2 = (int)(lineList[ii].endPoint.X * zoomX), y2 = (int)(lineList[ii].endPoint.Y * zoomY);
                    LineStruct line = lineList[ii];
                    line.maxPoint.X = (int)(line.maxPoint.X * zoomX);
                    line.maxPoint.Y = (int)(line.maxPoint.Y * zoomY);
                    line.minPoint.X = (int)(line.minPoint.X * zoomX);
                    line.minPoint.Y = (int)(line.minPoint.Y * zoomY);
               
                    line.startPoint.X = x1;
                    line.startPoint.Y = y1;
                    line.endPoint.X = x2;
                    line.endPoint.Y = y2;
                
                    // The modified copy is written back into the list, because changing the local
                    // line variable alone would leave lineList as it was.
                    lineList[ii] = line;
                }
            }

        }
        /// <summary>
        /// A copy of the line taken from control pixels to image pixels (toImage) or back with the
        /// current zoom, so a saved line comes back at its image position in a box of any size.
        /// Rounding makes the round trip return the same pixels.
        /// </summary>
        public LineStruct ZoomLine(LineStruct line, bool toImage)
        {
            // Math.Round uses round-half-to-even. For example, with tempzoomX at 1.5, an image X
            // of 25 becomes 37.5 and is rounded to 38 in control pixels. Going back, 38 divided by
            // 1.5 is about 25.33, which rounds to 25.
            double zoomX = toImage ? 1 / tempzoomX : tempzoomX, zoomY = toImage ? 1 / tempzoomY : tempzoomY;
            line.startPoint = new Point((int)Math.Round(line.startPoint.X * zoomX), (int)Math.Round(line.startPoint.Y * zoomY));
            line.endPoint = new Point((int)Math.Round(line.endPoint.X * zoomX), (int)Math.Round(line.endPoint.Y * zoomY));
            line.maxPoint = new Point((int)Math.Round(line.maxPoint.X * zoomX), (int)Math.Round(line.maxPoint.Y * zoomY));
            line.minPoint = new Point((int)Math.Round(line.minPoint.X * zoomX), (int)Math.Round(line.minPoint.Y * zoomY));
            return line;
        }
        /// <summary>
        /// all line   all line  all line parameter adjust 
        /// </summary>
        public void UpdateParametersOfLineList()
        {
            // Re-measures every line whose flagOfSingleChange is false with the settings now in
            // irAnalyze.IRParaSetup. Flagged lines keep their positions, temperatures and their
            // own settings. No redraw is triggered here.
            if (lineList != null && lineList.Count >= 1)
            {
                for (int i = 0; i < lineList.Count; i++)
                {
                    if (lineList[i].flagOfSingleChange == false)
                    {
                        int x1 = lineList[i].startPoint.X, y1 = lineList[i].startPoint.Y, x2 = lineList[i].endPoint.X, y2 = lineList[i].endPoint.Y;
                        Point PStart = new Point(x1, y1);
                        Point PEnd = new Point(x2, y2);
                        List<Point> linePoints = GetAllPointsOfSingleLine(PStart, PEnd);
                        float MaxTemparature, MinTempaetureInLine, AverageTemp;
                        Point MaxPointOfLine, MinPointOfLine;

                        GetTemperatureOfSingleLine(linePoints,
                            out MaxTemparature, out MinTempaetureInLine, out AverageTemp, out MaxPointOfLine, out MinPointOfLine);
                       LineStruct line = lineList[i];
                        line.maxPoint.X = MaxPointOfLine.X;
                        line.maxPoint.Y = MaxPointOfLine.Y;
                        line.minPoint.X = MinPointOfLine.X;
                        line.minPoint.Y = MinPointOfLine.Y;
                        Console.Write("全局参数调整后 Line {0}:  MaxPoint.x:={1},MaxPoint.y={2}, minPoint.x={3},minPoint.y={4}", i, MaxPointOfLine.X, MaxPointOfLine.Y, MinPointOfLine.X, MinPointOfLine.Y);
                        line.maxTemperature = MaxTemparature;
                        line.minTemperature = MinTempaetureInLine;
                        line.AverageTemperature = AverageTemp;
                        // The global settings are copied onto the line.
                        // UpdateParametersOfMovingLine later loads these per-line values before
                        // sampling, so a moved line is measured with the same settings that
                        // produced these numbers.
                        line.emiss = irAnalyze.IRParaSetup.Emiss;
                        line.envTemp = irAnalyze.IRParaSetup.Env;
                        line.reflecTemp = irAnalyze.IRParaSetup.Reflec;
                        line.humid = irAnalyze.IRParaSetup.Humid;
                        line.dist = irAnalyze.IRParaSetup.Dist;
                        lineList[i] = line;
                    }
                }
            }
        }
        #endregion
        #region 2.3 框操作

        /// <summary>
        /// 得到矩形框的四角坐标
        /// </summary>
        /// <param name="MouseStart">起点</param>
        /// <param name="MouseEnd">终点</param>
        /// <param name="one">左上点</param>
        /// <param name="two">右上点</param>
        /// <param name="three">右下点</param>
        /// <param name="four">左下点</param>
        private void GetFourCornerPointsOfNormalRect(Point MouseStart, Point MouseEnd, out Point one, out Point two, out Point three, out Point four)
        {
            // Orders the two drag points into the corners one (top-left), two (top-right), three
            // (bottom-right) and four (bottom-left), whichever direction the drag went. All four
            // corners start at (0,0) and stay there if no branch matches.
            one = two = three = four = new Point(0, 0);
            // The four conditions are mutually exclusive and use strict comparisons. A drag whose
            // start and end share an X or a Y value matches none of them.
            if (MouseStart.X < MouseEnd.X && MouseStart.Y > MouseEnd.Y)
            {
                one = new Point(MouseStart.X, MouseEnd.Y);
                two = MouseEnd;
                three = new Point(MouseEnd.X, MouseStart.Y);
                four = MouseStart;
            }
            if (MouseStart.X > MouseEnd.X && MouseStart.Y > MouseEnd.Y)
            {
                one = MouseEnd;
                two = new Point(MouseStart.X, MouseEnd.Y);
                three = MouseStart;
                four = new Point(MouseEnd.X, MouseStart.Y);
            }
            // For example, a drag from (50,10) to (20,40) goes right-to-left and downward. This
            // gives one=(20,10), two=(50,10), three=(50,40) and four=(20,40).
            if (MouseStart.X > MouseEnd.X && MouseStart.Y < MouseEnd.Y)
            {
                one = new Point(MouseEnd.X, MouseStart.Y);
                two = MouseStart;
                three = new Point(MouseStart.X, MouseEnd.Y);
                four = MouseEnd;
            }
            if (MouseStart.X < MouseEnd.X && MouseStart.Y < MouseEnd.Y)
            {
                one = MouseStart;
                two = new Point(MouseEnd.X, MouseStart.Y);
                three = MouseEnd;
                four = new Point(MouseStart.X, MouseEnd.Y);
            }
        }

        /// <summary>
        /// All points of Temp
        /// </summary>
        /// <param name="oneCorner"></param>
        /// <param name="threeCorner"></param>
        /// <returns></returns>
        private Point[,] GetAllPointsOfNormalRect(Point oneCorner, Point threeCorner)
        {
            // The first index is the x offset and the second is the y offset. The far edge is
            // excluded: corners (10,5) and (13,7) give a 3x2 grid starting at (10,5).
            int Width = Math.Abs(threeCorner.X - oneCorner.X);
            // The width and height use absolute values, but the grid grows in +x and +y from
            // oneCorner. The first argument therefore has to be the top-left corner.
            int Height = Math.Abs(threeCorner.Y - oneCorner.Y);
            // If the width or the height is zero, the array has no elements.
            Point[,] normalRect = new Point[Width, Height];
            for (int dx = 0; dx < Width; dx++)
            {
                for (int dy = 0; dy < Height; dy++)
                {
                    normalRect[dx, dy] = new Point(oneCorner.X + dx, oneCorner.Y + dy);
                }
            }

            return normalRect;
        }

        /// <summary>
        /// Convert Point[,] to float[,] according to Point X,Y and get max/min/average...
        /// </summary>
        /// <param name="normalRect">矩形框</param>
        /// <param name="MaxTemp">最高温</param>
        /// <param name="MinTemp">最低温</param>
        /// <param name="AverageTemp">平均温</param>
        /// <param name="MaxPoint">最高点</param>
        /// <param name="MinPoint">最低点</param>
        /// <returns>返回矩形</returns>
        private float[,] GetMaxMinParametersOfNormalRect(Point[,] normalRect, out float MaxTemp, out float MinTemp, out float AverageTemp, out Point MaxPoint, out Point MinPoint)
        {
            // Samples every cell of the grid through irAnalyze.PointToTemp and returns the
            // temperature grid, together with the extremes and the mean. The grid holds control
            // pixels, and each cell is divided by tempzoomX/tempzoomY to get image pixels before
            // sampling. The cell values are cast to int, which truncates them.
            this.irAnalyze.TempUint = 0;
            //初始化最高最低温点
            MinTemp = MaxTemp = irAnalyze.PointToTemp(juBingIndex,(int)(normalRect[0, 0].X/tempzoomX), (int)(normalRect[0, 0].Y/tempzoomY));
            // Both extremes start from cell [0,0], so the comparisons below always start from a
            // real sample and never from an arbitrary bound.
            MaxPoint = MinPoint = normalRect[0, 0];

            int width = normalRect.GetLength(0);
            int height = normalRect.GetLength(1);
            float[,] floatNormalRect = new float[width, height];
            float sumTemp = 0;
            for (int dx = 0; dx < width; dx++)
            {
                for (int dy = 0; dy < height; dy++)
                {
                    floatNormalRect[dx, dy] = irAnalyze.PointToTemp(juBingIndex,(int)(normalRect[dx, dy].X/tempzoomX), (int)(normalRect[dx, dy].Y/tempzoomY));
                    sumTemp += floatNormalRect[dx, dy];
                    // The comparisons are strict, so when several cells share the extreme value,
                    // the first one found in x-major order (dx outer, dy inner) is kept.
                    if (floatNormalRect[dx, dy] < MinTemp)
                    {
                        MinTemp = floatNormalRect[dx, dy];
                        MinPoint = normalRect[dx, dy];
                    }
                    if (floatNormalRect[dx, dy] > MaxTemp)
                    {
                        MaxTemp = floatNormalRect[dx, dy];
                        MaxPoint = normalRect[dx, dy];
                    }
                }
            }
            // The average is the sum divided by the cell count. For example, a 3x2 grid summing to
            // 180 gives 30.
            AverageTemp = sumTemp / (width * height);

            // The callers in this file ignore the returned grid and only use the out values.
            return floatNormalRect;
        }
        /// <summary>
        /// change cursor style
        /// </summary>
        /// <param name="item">each item</param>
        private void ChangeCursorStyle(AdjustRectEnum item)
        {
            // Opposite corners share a diagonal cursor: top-left and bottom-right use SizeNWSE,
            // while top-right and bottom-left use SizeNESW. An enum value not listed here leaves
            // the cursor unchanged.
            switch (item)
            {
                case AdjustRectEnum.oneCorner:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                case AdjustRectEnum.twoCorner:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case AdjustRectEnum.threeCorner:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                case AdjustRectEnum.fourCorner:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case AdjustRectEnum.topSide:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case AdjustRectEnum.bottomSide:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case AdjustRectEnum.leftSide:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case AdjustRectEnum.rightSide:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case AdjustRectEnum.none:
                    this.Cursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Finds the rectangle under the mouse, preferring the one drawn last. It walks the z-order
        /// from the top down and returns the first hit.
        /// </summary>
        private bool IsMouseCollideExistRectangles(List<RectStruct> rectList, Point ptMouse, out int IdOfRect)
        {
            for (int i = rectList.Count - 1; i > -1; i--)   //优先选择后画的图
            {
                // A -1 from GetNormalRectIdByZIndex skips that slot.
                int realIndex = GetNormalRectIdByZIndex(i);//1. 按照zIndex方式进行遍历
                if (realIndex != -1)
                {
                    //3. 获取左上右下坐标
                    int x1 = (int)(rectList[realIndex].oneCorner.X * tempzoomX), y1 = (int)(rectList[realIndex].oneCorner.Y * tempzoomY),
                   x2 = (int)(rectList[realIndex].threeCorner.X * tempzoomX), y2 = (int)(rectList[realIndex].threeCorner.Y * tempzoomY);
                    // The stored image-pixel corners are multiplied by tempzoomX/tempzoomY, so the
                    // test happens in the same control pixels as ptMouse.
                    Point LTPoint = new Point(x1, y1);
                    Point RBPoint = new Point(x2, y2);

                    //判定是否鼠标坐标在上面

                    if (ptMouse.X > LTPoint.X
                     && ptMouse.X < RBPoint.X
                       && ptMouse.Y > LTPoint.Y
                     && ptMouse.Y < RBPoint.Y)
                    {
                        // The comparisons are strict, so a mouse exactly on the border does not
                        // count as inside. IdOfRect receives the real list index, not the z-order
                        // position.
                        IdOfRect = realIndex;   //选择第几项
                        return true;
                    }
                }
            }
            // On a miss, IdOfRect is -1 and the method returns false.
            IdOfRect = -1;
            return false;
        }

        private bool IsMouseCollideRectangleSide(Point mousePoint, int selectedRectId, out AdjustRectEnum AdjustRectEnum)
        {
            // Tells which edge band or corner square of the selected rect the mouse is on, using
            // 4-pixel zones inside the rect's outline. Each side band stops 4 pixels short of both
            // ends, so it never overlaps a corner square, and the order of the checks does not
            // change the result.
            Point pt = mousePoint;
            int Id = selectedRectId;
            // The corners are scaled from image pixels into control pixels, the same space as
            // mousePoint.
            int P1_X = (int)(rectList[Id].oneCorner.X * tempzoomX), P1_Y = (int)(rectList[Id].oneCorner.Y * tempzoomY); //左上
            int P2_X = (int)(rectList[Id].twoCorner.X * tempzoomX), P2_Y = (int)(rectList[Id].twoCorner.Y * tempzoomY);  //右上
            int P3_X = (int)(rectList[Id].threeCorner.X * tempzoomX), P3_Y = (int)(rectList[Id].threeCorner.Y * tempzoomY);    //右下
            int P4_X = (int)(rectList[Id].fourCorner.X * tempzoomX), P4_Y = (int)(rectList[Id].fourCorner.Y * tempzoomY); //左下
            //3. 判定边框区域
            if (pt.X > P1_X + 4 && pt.X < P3_X - 4 && pt.Y >= P1_Y && pt.Y <= P1_Y + 4)
            {
                // For example, with control corners (100,50) and (200,150): (150,52) is topSide,
                // (102,52) is oneCorner, and (150,100) falls through to none.
                AdjustRectEnum = AdjustRectEnum.topSide;  //上边
                return true;
            }
            if (pt.Y > P2_Y + 4 && pt.Y < P3_Y - 4 && pt.X <= P3_X && pt.X >= P3_X - 4)
            {
                AdjustRectEnum = AdjustRectEnum.rightSide;//右边
                return true;
            }
            if (pt.X > P4_X + 4 && pt.X < P3_X - 4 && pt.Y <= P3_Y && pt.Y >= P3_Y - 4)
            {
                AdjustRectEnum = AdjustRectEnum.bottomSide;//下边
                return true;
            }
            if (pt.Y > P1_Y + 4 && pt.Y < P4_Y - 4 && pt.X >= P1_X && pt.X <= P1_X + 4)
            {
                AdjustRectEnum = AdjustRectEnum.leftSide;//左边
                return true;
            }
            if (pt.X >= P1_X && pt.X <= P1_X + 4 && pt.Y >= P1_Y
                && pt.Y <= P1_Y + 4)
            {
                AdjustRectEnum = AdjustRectEnum.oneCorner;//左上 角
                return true;
            }
            if (pt.X >= P2_X - 4 && pt.X <= P2_X && pt.Y >= P2_Y
                && pt.Y <= P2_Y + 4)
            {
                AdjustRectEnum = AdjustRectEnum.twoCorner;//右上 角
                return true;
            }
            if (pt.X >= P3_X - 4 && pt.X <= P3_X && pt.Y >= P3_Y - 4
                && pt.Y <= P3_Y)
            {
                AdjustRectEnum = AdjustRectEnum.threeCorner;//右下 角
                return true;
            }
            if (pt.X >= P4_X && pt.X <= P4_X + 4 && pt.Y >= P4_Y - 4
                && pt.Y <= P4_Y)
            {
                AdjustRectEnum = AdjustRectEnum.fourCorner;//左下 角
                return true;
            }
            // A mouse outside the rect, or deeper than 4 pixels inside it, matches no zone.
            AdjustRectEnum = AdjustRectEnum.none;
            return false;
        }

        private bool IsMouseInSelectedRectBound(int selectedRectIndex, Point ptMouse)
        {
            try
            {
                // The interior counts only points more than 4 pixels inside each edge, which
                // leaves the edge bands used by IsMouseCollideRectangleSide for resizing. For
                // example, with corners (100,50) and (200,150), the point (104,100) is false and
                // (105,100) is true.
                if (selectedRectIndex != -1)
                {
                    //3. 获取左上右下坐标
                    int x1 = (int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX), y1 = (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY),
                   x2 = (int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX), y2 = (int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY);
                    Point LTPoint = new Point(x1, y1);
                    Point RBPoint = new Point(x2, y2);

                    //判定是否鼠标坐标在上面

                    if (ptMouse.X > LTPoint.X + 4
                     && ptMouse.X < RBPoint.X - 4
                       && ptMouse.Y > LTPoint.Y + 4
                      && ptMouse.Y < RBPoint.Y - 4)
                    {
                        return true;
                    }
                }
            }
            catch { }
            // This is reached when there is no selection, when the point lies outside the inner
            // area, or when reading rectList throws, since the exception is caught.
            return false;
        }

        private void AssignValuesToMovingRect()
        {
            // Loads the selected rect into MovingRect in control pixels, with every corner and
            // extreme point multiplied by tempzoomX/tempzoomY and truncated.
            // StoreMovingRectToSelectedRect reverses this. With no selection, or with a null or
            // empty list, MovingRect is left as it was.
            if (selectedRectIndex != -1 && rectList != null && rectList.Count > 0)
            {
                MovingRect = rectList[selectedRectIndex];
                // For example, with tempzoomX at 1.5, a stored X of 30 becomes 45.
                MovingRect.oneCorner.X = (int)(MovingRect.oneCorner.X * tempzoomX);
                MovingRect.oneCorner.Y = (int)(MovingRect.oneCorner.Y * tempzoomY);
                MovingRect.twoCorner.X = (int)(MovingRect.twoCorner.X * tempzoomX);
                MovingRect.twoCorner.Y = (int)(MovingRect.twoCorner.Y * tempzoomY);
                MovingRect.threeCorner.X = (int)(MovingRect.threeCorner.X * tempzoomX);
                MovingRect.threeCorner.Y = (int)(MovingRect.threeCorner.Y * tempzoomY);
                MovingRect.fourCorner.X = (int)(MovingRect.fourCorner.X * tempzoomX);
                MovingRect.fourCorner.Y = (int)(MovingRect.fourCorner.Y * tempzoomY);
                MovingRect.maxPoint.X = (int)(MovingRect.maxPoint.X * tempzoomX);
                MovingRect.maxPoint.Y = (int)(MovingRect.maxPoint.Y * tempzoomY);
                MovingRect.minPoint.X = (int)(MovingRect.minPoint.X * tempzoomX);
                MovingRect.minPoint.Y = (int)(MovingRect.minPoint.Y * tempzoomY);
            }


        }

        private void AssignValuesToAdjustingRect()
        {
            // This is the same scaling as AssignValuesToMovingRect, but into AdjustingRect.
            // AdjustingRect pairs with StoreAdjustingRectToSelectedRect.
            if (selectedRectIndex != -1 && rectList != null && rectList.Count > 0)
            {
                AdjustingRect = rectList[selectedRectIndex];
                AdjustingRect.oneCorner.X = (int)(AdjustingRect.oneCorner.X * tempzoomX);
                AdjustingRect.oneCorner.Y = (int)(AdjustingRect.oneCorner.Y * tempzoomY);
                AdjustingRect.twoCorner.X = (int)(AdjustingRect.twoCorner.X * tempzoomX);
                AdjustingRect.twoCorner.Y = (int)(AdjustingRect.twoCorner.Y * tempzoomY);
                AdjustingRect.threeCorner.X = (int)(AdjustingRect.threeCorner.X * tempzoomX);
                AdjustingRect.threeCorner.Y = (int)(AdjustingRect.threeCorner.Y * tempzoomY);
                AdjustingRect.fourCorner.X = (int)(AdjustingRect.fourCorner.X * tempzoomX);
                AdjustingRect.fourCorner.Y = (int)(AdjustingRect.fourCorner.Y * tempzoomY);
                AdjustingRect.maxPoint.X = (int)(AdjustingRect.maxPoint.X * tempzoomX);
                AdjustingRect.maxPoint.Y = (int)(AdjustingRect.maxPoint.Y * tempzoomY);
                AdjustingRect.minPoint.X = (int)(AdjustingRect.minPoint.X * tempzoomX);
                AdjustingRect.minPoint.Y = (int)(AdjustingRect.minPoint.Y * tempzoomY);
            }


        }
        private void StoreMovingRectToSelectedRect()
        {
            // Converts MovingRect back to image pixels by dividing and truncating, then saves it.
            // MovingRect must hold control pixels at this point, as AssignValuesToMovingRect and
            // the move updates leave it.
            MovingRect.oneCorner.X=(int)(MovingRect.oneCorner.X/tempzoomX);
            MovingRect.oneCorner.Y = (int)(MovingRect.oneCorner.Y / tempzoomY);
            MovingRect.twoCorner.X = (int)(MovingRect.twoCorner.X / tempzoomX);
            MovingRect.twoCorner.Y = (int)(MovingRect.twoCorner.Y / tempzoomY);
            MovingRect.threeCorner.X = (int)(MovingRect.threeCorner.X / tempzoomX);
            MovingRect.threeCorner.Y = (int)(MovingRect.threeCorner.Y / tempzoomY);
            MovingRect.fourCorner.X = (int)(MovingRect.fourCorner.X / tempzoomX);
            MovingRect.fourCorner.Y = (int)(MovingRect.fourCorner.Y / tempzoomY);
            MovingRect.maxPoint.X = (int)(MovingRect.maxPoint.X / tempzoomX);
            MovingRect.maxPoint.Y = (int)(MovingRect.maxPoint.Y / tempzoomY);
            MovingRect.minPoint.X = (int)(MovingRect.minPoint.X / tempzoomX);
            MovingRect.minPoint.Y = (int)(MovingRect.minPoint.Y / tempzoomY);

            // With selectedRectIndex at -1, MovingRect has already been divided but is not saved.
            if (selectedRectIndex != -1)
            {
                rectList[selectedRectIndex] = MovingRect;
            }
        }

        private void StoreAdjustingRectToSelectedRect()
        {
            // This mirrors StoreMovingRectToSelectedRect for AdjustingRect, which must hold
            // control pixels from AssignValuesToAdjustingRect.
            AdjustingRect.oneCorner.X = (int)(AdjustingRect.oneCorner.X / tempzoomX);
            AdjustingRect.oneCorner.Y = (int)(AdjustingRect.oneCorner.Y / tempzoomY);
            AdjustingRect.twoCorner.X = (int)(AdjustingRect.twoCorner.X / tempzoomX);
            AdjustingRect.twoCorner.Y = (int)(AdjustingRect.twoCorner.Y / tempzoomY);
            AdjustingRect.threeCorner.X = (int)(AdjustingRect.threeCorner.X / tempzoomX);
            AdjustingRect.threeCorner.Y = (int)(AdjustingRect.threeCorner.Y / tempzoomY);
            AdjustingRect.fourCorner.X = (int)(AdjustingRect.fourCorner.X / tempzoomX);
            AdjustingRect.fourCorner.Y = (int)(AdjustingRect.fourCorner.Y / tempzoomY);
            AdjustingRect.maxPoint.X = (int)(AdjustingRect.maxPoint.X / tempzoomX);
            AdjustingRect.maxPoint.Y = (int)(AdjustingRect.maxPoint.Y / tempzoomY);
            AdjustingRect.minPoint.X = (int)(AdjustingRect.minPoint.X / tempzoomX);
            AdjustingRect.minPoint.Y = (int)(AdjustingRect.minPoint.Y / tempzoomY);

            // With selectedRectIndex at -1, AdjustingRect is converted but not written back.
            if (selectedRectIndex != -1)
            {
                rectList[selectedRectIndex] = AdjustingRect;
            }
        }
        /// <summary>
        /// Loads a mark's own emissivity, ambient, reflected temperature, humidity and distance into
        /// irAnalyze, as the point and line movers do, and returns the settings it held before, to
        /// be put back after sampling.
        /// </summary>
        private IR160struct._IR_Para_Setup LoadOwnSettings(float emiss, float env, float reflec, float humid, float dist)
        {
            IR160struct._IR_Para_Setup saved = irAnalyze.IRParaSetup;
            // own starts from the current settings, so every field other than the five replaced
            // here keeps its active value.
            IR160struct._IR_Para_Setup own = saved;
            own.Emiss = emiss;
            own.Env = env;
            own.Reflec = reflec;
            own.Humid = humid;
            own.Dist = dist;
            irAnalyze.IRParaSetup = own;
            // The caller must assign this value back to irAnalyze.IRParaSetup once sampling is
            // done, as UpdateParametersOfMovingNormalRect does right after
            // GetMaxMinParametersOfNormalRect.
            return saved;
        }

        private void UpdateParametersOfMovingNormalRect(int offsetX, int offsetY)
        {
            // 1. 获取局部变化参数
            Point temp_oneCornerPoint = new Point();
            // Moves MovingRect by an offset and re-measures it. All four corners shift from
            // MovingRect's current control-pixel position, so each call continues from the last
            // one. For example, a oneCorner of (100,50) with an offset of (5,-3) gives (105,47).
            Point temp_twoCornerPoint = new Point();
            Point temp_threeCornerPoint = new Point();
            Point temp_fourCornerPoint = new Point();
            // The results are built in temp_MovingRect and assigned to MovingRect in one step at
            // the end. Fields not set here, such as the rect's own settings, are carried over
            // unchanged.
            RectStruct temp_MovingRect = MovingRect;
            temp_oneCornerPoint.X = MovingRect.oneCorner.X + offsetX;
            temp_oneCornerPoint.Y = MovingRect.oneCorner.Y + offsetY;
            temp_twoCornerPoint.X = MovingRect.twoCorner.X + offsetX;
            temp_twoCornerPoint.Y = MovingRect.twoCorner.Y + offsetY;
            temp_threeCornerPoint.X = MovingRect.threeCorner.X + offsetX;
            temp_threeCornerPoint.Y = MovingRect.threeCorner.Y + offsetY;
            temp_fourCornerPoint.X = MovingRect.fourCorner.X + offsetX;
            temp_fourCornerPoint.Y = MovingRect.fourCorner.Y + offsetY;



            // 2. ** Recalculate Max/Min Parameters of Moving Rect ** 
            Point[,] AllPointsInRect = GetAllPointsOfNormalRect(temp_oneCornerPoint, temp_threeCornerPoint);
            // The sampled grid runs from the shifted top-left corner to the shifted bottom-right
            // corner, excluding the far edge.
            float MaxTemparature, MinTempaetureInLine, AverageTemp;
            Point Point_MaxTemparature, Point_MinTempaeture;
            // The rect is sampled with its own emissivity, ambient, reflected temperature,
            // humidity and distance.
            IR160struct._IR_Para_Setup savedSetup = LoadOwnSettings(MovingRect.emiss, MovingRect.envTemp, MovingRect.reflecTemp, MovingRect.humid, MovingRect.dist);
            GetMaxMinParametersOfNormalRect(AllPointsInRect, out MaxTemparature, out MinTempaetureInLine, out AverageTemp, out Point_MaxTemparature, out Point_MinTempaeture);
            // Restoring the settings right after sampling keeps any later global sampling on the
            // global values.
            irAnalyze.IRParaSetup = savedSetup;


            // 3. 赋值－> Rect
            temp_MovingRect.oneCorner = temp_oneCornerPoint;
            temp_MovingRect.twoCorner = temp_twoCornerPoint;
            temp_MovingRect.threeCorner = temp_threeCornerPoint;
            temp_MovingRect.fourCorner = temp_fourCornerPoint;
            temp_MovingRect.maxPoint = Point_MaxTemparature;
            temp_MovingRect.minPoint = Point_MinTempaeture;
            temp_MovingRect.maxTemperature = MaxTemparature;
            temp_MovingRect.minTemperature = MinTempaetureInLine;
            temp_MovingRect.AverageTemperature = AverageTemp;
            // Only the corners, extreme points and temperatures change. The temperatures stay in
            // whatever units PointToTemp returned.
            MovingRect = temp_MovingRect;
        }

        /// <summary>
        ///  Keep normal Rect in ImageBox when the rect has moved to border
        /// </summary>
        private void KeepNormalRectInImageBoxOnMoving()
        {
            // Pulls MovingRect back inside the control's Width and Height with a 3-pixel margin
            // once a move has pushed it past an edge or corner. The corner cases are checked
            // first, and each later edge check reads the locals as any earlier branch left them.
            // Only the four corners are changed; maxPoint, minPoint and the temperatures stay as
            // the last UpdateParametersOfMovingNormalRect set them.
            bool flag = false;	//判定是否碰到边界。
            RectStruct pGonTemp = MovingRect;
            Point one = pGonTemp.oneCorner;    //左上 角
            Point two = pGonTemp.twoCorner;    //右上 角
            Point three = pGonTemp.threeCorner;    //右下 角
            Point four = pGonTemp.fourCorner; //左下 角
            // The width and height are taken from the corners before clamping, so the rect keeps
            // its size when it is pushed back.
            int w = pGonTemp.twoCorner.X - pGonTemp.oneCorner.X; //宽
            int h = pGonTemp.threeCorner.Y - pGonTemp.twoCorner.Y; //高
            // After this branch sets one to (3,3), the later left and top checks see non-negative
            // values and do not fire again.
            if (one.X < 0 && one.Y < 0)
            {//碰到图的左上角
                one.X = 3;
                one.Y = 3;
                two.X = w + 3;
                two.Y = 3;
                three.X = w + 3;
                three.Y = h + 3;
                four.X = 3;
                four.Y = h + 3;
                flag = true;
            }
            if (two.X > Width && two.Y < 0)
            {//碰到图的右上角
                one.X = Width - w - 3;
                one.Y = 3;
                two.X = Width - 3;
                two.Y = 3;
                three.X = Width - 3;
                three.Y = h + 3;
                four.X = Width - w - 3;
                four.Y = h + 3;
                flag = true;
            }
            if (three.X > Width && three.Y > Height)
            {//碰到图的右下角
                one.X = Width - w - 3;
                one.Y = Height - h - 3;
                two.X = Width - 3;
                two.Y = Height - h - 3;
                three.X = Width - 3;
                three.Y = Height - 3;
                four.X = Width - w - 3;
                four.Y = Height - 3;
                flag = true;
            }
            if (four.X < 0 && four.Y > Height)
            {//碰到图的左下角
                one.X = 3;
                one.Y = Height - h - 3;
                two.X = w + 3;
                two.Y = Height - h - 3;
                three.X = w + 3;
                three.Y = Height - 3;
                four.X = 3;
                four.Y = Height - 3;
                flag = true;
            }
            if (one.X < 0 && one.Y > 0)
            {//碰到图的左侧
                one.X = 3;
                one.Y = pGonTemp.oneCorner.Y;
                two.X = w + 3;
                two.Y = pGonTemp.oneCorner.Y;
                three.X = w + 3;
                three.Y = pGonTemp.oneCorner.Y + h;
                four.X = 3;
                four.Y = pGonTemp.fourCorner.Y;
                flag = true;
            }
            if (one.Y < 0 && one.X > 0)
            {//碰到图的上方
                one.Y = 3;
                one.X = pGonTemp.oneCorner.X;
                two.X = pGonTemp.oneCorner.X + w;
                two.Y = 3;
                three.X = pGonTemp.oneCorner.X + w;
                three.Y = 3 + h;
                four.X = pGonTemp.oneCorner.X;
                four.Y = 3 + h;
                flag = true;
            }
            // For example, with Width at 640, w at 100, and one.Y positive, a three.X of 650 moves
            // the rect so that one.X is 537 and two.X is 637, keeping every Y value.
            if (three.X > Width && three.Y < Height)
            {//碰到图的右侧
                one.X = Width - w - 3;
                one.Y = pGonTemp.oneCorner.Y;
                two.X = Width - 3;
                two.Y = pGonTemp.twoCorner.Y;
                three.X = Width - 3;
                three.Y = pGonTemp.threeCorner.Y;
                four.X = Width - w - 3;
                four.Y = pGonTemp.fourCorner.Y;
                flag = true;
            }
            if (three.Y > Height && three.X < Width)
            {//碰到图的下方
                one.X = pGonTemp.oneCorner.X;
                one.Y = Height - h - 3;
                two.X = pGonTemp.twoCorner.X;
                two.Y = Height - h - 3;
                three.X = pGonTemp.threeCorner.X;
                three.Y = Height - 3;
                four.X = pGonTemp.fourCorner.X;
                four.Y = Height - 3;
                flag = true;
            }

            // MovingRect is only replaced when some branch fired. Otherwise it is left exactly as
            // the move produced it.
            if (flag)
            {
                pGonTemp.oneCorner = one;	//左上 角
                pGonTemp.twoCorner = two;    //右上 角
                pGonTemp.threeCorner = three;//右下 角
                pGonTemp.fourCorner = four;//左下 角
                MovingRect = pGonTemp;
            }
        }

        #endregion

    }
}
