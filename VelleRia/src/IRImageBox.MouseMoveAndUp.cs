/*
 * Mouse handling and list refresh for an image box that shows a thermal image and lets the user
 * place measurement points, lines, rectangles and broken-line segments on it. OnMouseMove pans the
 * control in all_point mode and shows the temperature under the cursor. It also picks hover
 * targets and cursors for the active tool, and applies drag edits while the left button is held.
 * OnMouseUp ends those drags: it turns a drawn line or rectangle into a stored entry with its
 * measured temperatures and the current measurement parameters, and writes moved or resized shapes
 * back. Drag state passes between the two handlers through shared fields: the flagMouseDownIn…
 * flags, the flagMoving/flagAdjusting flags, and the countOfMoving…/countOfAdjusting… counters,
 * which OnMouseMove reads and OnMouseUp clears. updatePoint, UpdateData and updateLineBar rebuild
 * the point list view and the ZedGraph temperature curve from dotList, lineList and rectList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using ZedGraph;
using SysPoint = System.Drawing.Point;
using SysColor = System.Drawing.Color;
using IrMeter;

namespace VelleRia
{
    public partial class IRImageBox : PictureBox
    {
        #region ≥ﬂ ÷ ¬º˛
        /// <summary>
        /// Handles one move event in stages. First the all_point pan, which returns early. Then the
        /// hover temperature readout, then hover hit tests chosen by toolmode and buttonState, and
        /// last the drag edits, which run only in analysisMode with the left button held.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The base call raises the MouseMove event for outside subscribers before any of the
            // handling below.
            base.OnMouseMove(e);

            // With the left button held in all_point mode, the move drags the whole control inside
            // its parent instead of editing shapes.
            if (e.Button == MouseButtons.Left && toolmode == curvetoolControl.CurveToolButtonStype.all_point && this.irAnalyze != null)
            {
                // 只有图片长于显示区时才允许拖动
                if (this.Height > this.Parent.Height)
                {
                    // The mouse position is relative to this control, which moves with it, so the
                    // control is moved until the grab point is back under the cursor. For example,
                    // a top of -40 and a cursor 15 pixels below the grab point gives a new top of -25.
                    int x = this.Left + (e.X - this.moveDownPoint.X);
                    int y = this.Top + (e.Y - this.moveDownPoint.Y);
                    // Skips relocation and repaint when the move gives no net change of position.
                    if (x != this.Left || y != this.Top)
                    {
                        this.Location = new SysPoint(x, y);
                        this.Invalidate();
                    }
                }
                // Returns even when the image is not taller than its parent, so a left-drag in
                // all_point mode never reaches the shape logic below.
                return;
            }
            else
                if (e.Button == MouseButtons.None && this.irAnalyze != null)
                {
                    // Maps control pixels to image pixels by dividing by the zoom factors and
                    // truncating. For example, e.X = 101 with tempzoomX = 2.5 gives x = 40.
                    int x = (int)(e.X / tempzoomX);
                    int y = (int)(e.Y / tempzoomY);
                    this.mousePoint = e.Location;
                    // Reads the temperature at that image pixel from irAnalyze, with juBingIndex
                    // passed through unchanged.
                    float temp = irAnalyze.PointToTemp(juBingIndex, x,  y);
                    // The text has one decimal plus the unit suffix, for example "36.4" followed
                    // by _temperatureUnit. It is stored together with mousePoint, and Invalidate
                    // asks for a repaint.
                    this.mouseTemp = temp.ToString("F1") + this._temperatureUnit;
                    this.Invalidate();
                }

            // This is reached on hover and while a button other than the all-point pan is held,
            // so the highlight and cursor logic below runs during drags as well.
            int i;
            // Point-tool hover runs only while no button press is active and at least one dot
            // exists.
            if ((toolmode == curvetoolControl.CurveToolButtonStype.point) && dotList != null &&
                !flagMouseDown && dotList.Count > 0)
            {
                // On a hit, i is the index of the dot under the cursor. The list view is rebuilt
                // only when that index differs from the current selection, so a steady hover does
                // not refill the list on every move.
                if (IsMouseCollideExistPoints(dotList, e.Location, out i))
                {
                    this.Cursor = Cursors.SizeAll;
                    if (i != -1 && i != selectedPointIndex)
                    {
                        flagHilightDot = true;
                        selectedPointIndex = i;
                        updatePoint();
                    }
                }
                else
                {
                    // Leaving all dots turns the highlight off but keeps selectedPointIndex, so
                    // the last hovered dot stays selected.
                    flagHilightDot = false;
                    this.Cursor = Cursors.Cross;
                }
                // Invalidate(true) repaints child controls as well as this one.
                this.Invalidate(true);
            }

            int a;
            AdjustLineEnum testLineAdjustFlag;
            // Line-tool hover, active only with one to six lines and no press in progress.
            if ((toolmode == curvetoolControl.CurveToolButtonStype.line) && lineList != null &&
                !flagMouseDown && lineList.Count <= 6 && lineList.Count > 0)
            {
                // Touching a line body selects it and refreshes the line views once per change of
                // selection.
                if (IsMouseCollideExistLines(lineList, e.Location, out a))
                {
                    this.Cursor = Cursors.SizeAll;
                    if (a != -1 && a != selectedLineIndex)
                    {
                        selectedLineIndex = a;
                        UpdateLine();
                    }
                }
                // The endpoint test uses the selected line even when the cursor is not on that
                // line's body.
                if (selectedLineIndex != -1)
                {
                    // Over an endpoint, selectedLinePoint takes that end's coordinates, and
                    // selectedLineTerminal records which end it is. The drag code later passes
                    // selectedLineTerminal to UpdateParametersOfAdjustingLine.
                    if (IsMouseCollideSelectedLineTerminals(e.Location, selectedLineIndex, out testLineAdjustFlag))
                    {
                        this.Cursor = Cursors.Default;
                        if (testLineAdjustFlag == AdjustLineEnum.start)
                        {
                            selectedLinePoint.X = this.lineList[selectedLineIndex].startPoint.X;
                            selectedLinePoint.Y = this.lineList[selectedLineIndex].startPoint.Y;
                        }
                        if (testLineAdjustFlag == AdjustLineEnum.end)
                        {
                            selectedLinePoint.X = this.lineList[selectedLineIndex].endPoint.X;
                            selectedLinePoint.Y = this.lineList[selectedLineIndex].endPoint.Y;
                        }
                        flagAdjustingLine = true;
                        selectedLineTerminal = testLineAdjustFlag;
                        UpdateLine();
                    }
                    else
                    {
                        if (IsMouseCollideExistLines(lineList, e.Location, out a))
                        {
                            this.Cursor = Cursors.SizeAll;
                        }
                        else
                        {
                            this.Cursor = Cursors.Cross;
                        }
                        selectedLineTerminal = AdjustLineEnum.none;
                        // (-10, -10) lies outside the control and marks that no endpoint is under
                        // the cursor.
                        selectedLinePoint = new System.Drawing.Point(-10, -10);
                    }
                }
                this.Invalidate(true);
            }

            bool isCollided;
            int j;
            AdjustRectEnum testRectAdjustFlag;
            bool isCollectionRectSide;

            // In normal mode, buttonState selects which kind of shape the hover test applies to.
            if (toolmode == curvetoolControl.CurveToolButtonStype.normal)
            {
                switch (buttonState)
                {
                    // Same dot hover as the point tool, except the list view is not refreshed and
                    // the miss cursor is Default rather than Cross.
                    case analysisToolButtons.Point:
                        {
                            if ((dotList != null) && !flagMouseDown)
                            {
                                if (IsMouseCollideExistPoints(dotList, e.Location, out i))
                                {
                                    this.Cursor = Cursors.SizeAll;
                                    if (i != -1 && i != selectedPointIndex)
                                    {
                                        selectedPointIndex = i;
                                        flagHilightDot = true;
                                    }
                                }
                                else
                                {
                                    flagHilightDot = false;
                                    this.Cursor = Cursors.Default;
                                }
                                Invalidate(true);
                            }
                        }
                        break;
                    // Mirrors the line-tool hover above, with the Default cursor in place of Cross
                    // when nothing is hit.
                    case analysisToolButtons.Line:
                        {
                            if ((lineList != null) && !flagMouseDown && lineList.Count <= 6 && lineList.Count > 0)
                            {
                                if (IsMouseCollideExistLines(lineList, e.Location, out j))
                                {
                                    this.Cursor = Cursors.SizeAll;
                                    if (j != -1 && j != selectedLineIndex)
                                    {
                                        selectedLineIndex = j;
                                        UpdateLine();
                                    }
                                }
                                if (selectedLineIndex != -1)
                                {
                                    if (IsMouseCollideSelectedLineTerminals(e.Location, selectedLineIndex, out testLineAdjustFlag))
                                    {
                                        this.Cursor = Cursors.Default;
                                        if (testLineAdjustFlag == AdjustLineEnum.start)
                                        {
                                            selectedLinePoint.X = this.lineList[selectedLineIndex].startPoint.X;
                                            selectedLinePoint.Y = this.lineList[selectedLineIndex].startPoint.Y;
                                        }
                                        if (testLineAdjustFlag == AdjustLineEnum.end)
                                        {
                                            selectedLinePoint.X = this.lineList[selectedLineIndex].endPoint.X;
                                            selectedLinePoint.Y = this.lineList[selectedLineIndex].endPoint.Y;
                                        }
                                        flagAdjustingLine = true;
                                        selectedLineTerminal = testLineAdjustFlag;
                                        UpdateLine();
                                    }
                                    else
                                    {
                                        if (IsMouseCollideExistLines(lineList, e.Location, out j))
                                        {
                                            this.Cursor = Cursors.SizeAll;
                                        }
                                        else
                                        {
                                            this.Cursor = Cursors.Default;
                                        }
                                        selectedLineTerminal = AdjustLineEnum.none;
                                        selectedLinePoint = new System.Drawing.Point(-10, -10);
                                    }
                                }
                                Invalidate(true);
                            }
                        }
                        break;
                    case analysisToolButtons.Rectangle:
                        {
                            // Hover tests run only for one to six rectangles with no press active.
                            // In every other case the branch just repaints, and the hover path
                            // itself does not invalidate.
                            if (rectList != null && rectList.Count <= 6 && rectList.Count > 0 && !flagMouseDown)
                            {
                                // IsMouseCollideExistRectangles writes the hit index straight into
                                // the collidedRectIndex field. Only a hit changes flagHilightRect.
                                isCollided = IsMouseCollideExistRectangles(rectList, e.Location, out collidedRectIndex);
                                if (isCollided)
                                {
                                    flagHilightRect = true;
                                    this.Cursor = Cursors.SizeAll;
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                }
                                // Side detection runs only for a selected rectangle that is not
                                // being moved. ChangeCursorStyle picks the cursor from the side
                                // reported in testRectAdjustFlag.
                                if (selectedRectIndex != -1 && flagMovingRect == false)
                                {
                                    isCollectionRectSide = IsMouseCollideRectangleSide(e.Location, selectedRectIndex, out testRectAdjustFlag);
                                    if (isCollectionRectSide)
                                    {
                                        ChangeCursorStyle(testRectAdjustFlag);
                                    }
                                }
                            }
                            else
                                Invalidate(true);
                        }
                        break;
                }
            }

            #region 鼠标按键按下的情况。
            // Everything below is the drag behaviour. It needs analysisMode to be on and the left button
            // to be held.
            if (this.analysisMode)
            {
                // Each branch below edits shapes only while the left button is down. Other buttons
                // produce hover handling only.
                if (e.Button == MouseButtons.Left)
                {
                    // Line tool: a left-drag either moves the selected line (pressed on its body),
                    // drags one of its ends (pressed on a terminal), or stretches a new line
                    // (pressed elsewhere).
                    if (toolmode == curvetoolControl.CurveToolButtonStype.line)
                    {
                        // Events on or beyond the control's edge are ignored, so a drag never
                        // writes a coordinate of 0 or the full width or height.
                        if (e.Location.X > 0 && e.Location.Y > 0 && e.Location.X < this.Width && e.Location.Y < this.Height)
                        {
                            if (flagMouseDownInSelectedLineBound && lineList.Count <= 6 && lineList != null &&
                                selectedLineIndex != -1 && flagMouseDownInSelectedLineTerminal != true)
                            {
                                // countOfMovingLine counts move events in the current drag. Only
                                // the first one calls AssignValuesToMovingLine to set up the
                                // moving copy. OnMouseUp stores that copy back and resets the
                                // counter when the count is above zero.
                                this.countOfMovingLine++;
                                if (this.countOfMovingLine == 1)
                                {
                                    AssignValuesToMovingLine();
                                }
                                // The offset is taken from the previous handled position, not the
                                // press point. For example, oldMovingPoint (50, 60) and a cursor
                                // at (53, 58) give an offset of (3, -2).
                                offsetX = e.X - oldMovingPoint.X;
                                offsetY = e.Y - oldMovingPoint.Y;
                                if (offsetX != 0 || offsetY != 0)
                                {
                                    UpdateParametersOfMovingLine(offsetX, offsetY);
                                    // The offset is applied first and then clamped, so the line
                                    // can reach the image edge but not pass it.
                                    KeepLineInImageBoxOnMoving();
                                    flagMovingLine = true;
                                    // Refresh paints immediately, before oldMovingPoint advances
                                    // and the line views are refreshed.
                                    this.Refresh();
                                    oldMovingPoint.X = e.X;
                                    oldMovingPoint.Y = e.Y;
                                    UpdateLine();
                                }
                            }
                            // Terminal drag: the end named by selectedLineTerminal follows the
                            // cursor.
                            if (flagMouseDownInSelectedLineTerminal && lineList != null && lineList.Count <= 6)
                            {
                                UpdateParametersOfAdjustingLine(selectedLineIndex, e.Location, this.selectedLineTerminal);
                                flagAdjustingLine = true;
                                this.Refresh();
                                UpdateLine();
                            }
                            // Pressed on neither the body nor a terminal, the move stretches the
                            // new line. currentLine.end follows the cursor, and OnMouseUp turns
                            // currentLine into a stored line.
                            if (flagMouseDownInSelectedLineBound != true && flagMouseDownInSelectedLineTerminal != true)
                            {
                                currentLine.end = e.Location;
                                flagDrawingLine = true;
                            }

                            this.Invalidate(true);
                        }
                    }
                    else if (toolmode == curvetoolControl.CurveToolButtonStype.point)
                    {
                        // Point tool: the selected dot follows the cursor only when the press
                        // started on it and the cursor is strictly inside the control.
                        if (selectedPointIndex != -1 && flagMouseDownInSelectedPointBound == true &&
                            e.X > 0 && e.X < this.Width && e.Y > 0 && e.Y < this.Height)
                        {
                            UpdateParametersOfMovingPoint(selectedPointIndex, e.Location);

                            // When IsPointExceedImageBox returns true, the dot's temperature is
                            // read again at its stored point coordinates, after irAnalyze.TempUint
                            // is set to 0.
                            if (IsPointExceedImageBox(selectedPointIndex))
                            {
                                PointStruct temp = dotList[selectedPointIndex];
                                irAnalyze.TempUint = 0;
                                temp.temperature = irAnalyze.PointToTemp(juBingIndex, temp.point.X, temp.point.Y);
                                dotList[selectedPointIndex] = temp;
                            }

                            flagMovingDot = true;
                            this.Refresh();
                            updatePoint();
                        }
                    }
                    else if (toolmode == curvetoolControl.CurveToolButtonStype.brokenline)
                    {
                        // Broken-line tool: endCurvePoint follows the cursor, and OnMouseUp
                        // appends the segment from startCurvePoint to it.
                        endCurvePoint = e.Location;
                        this.Refresh();
                    }
                    else if (toolmode == curvetoolControl.CurveToolButtonStype.rectangle)
                    {
                        // Both clauses together mean a non-null list with zero to five rectangles.
                        // Since a new one is added only from five or fewer, the list holds at most
                        // six.
                        if ((rectList != null && rectList.Count == 0) ||
                            (rectList != null && rectList.Count > 0 && rectList.Count <= 5))
                        {
                            currentRectEndPoint = e.Location;
                            flagDrawingRect = true;
                            this.Cursor = Cursors.Cross;
                            this.Invalidate(true);
                        }
                    }
                    else if (toolmode == curvetoolControl.CurveToolButtonStype.normal)
                    {
                        // Normal-mode drags use the same move and adjust helpers, chosen by
                        // buttonState.
                        switch (buttonState)
                        {
                            case analysisToolButtons.Point:
                                {
                                    // Unlike the point tool, this drag requires flagMovingDot to
                                    // be set already, rather than
                                    // flagMouseDownInSelectedPointBound.
                                    if (selectedPointIndex != -1 && flagMovingDot == true &&
                                        e.X > 0 && e.X < this.Width && e.Y > 0 && e.Y < this.Height)
                                    {
                                        UpdateParametersOfMovingPoint(selectedPointIndex, e.Location);

                                        if (IsPointExceedImageBox(selectedPointIndex))
                                        {
                                            PointStruct temp = dotList[selectedPointIndex];
                                            temp.temperature = irAnalyze.PointToTemp(juBingIndex, temp.point.X, temp.point.Y);
                                            dotList[selectedPointIndex] = temp;
                                        }

                                        flagMovingDot = true;
                                        this.Refresh();
                                        updatePoint();
                                    }
                                }
                                break;
                            case analysisToolButtons.Line:
                                {
                                    if (e.Location.X > 0 && e.Location.Y > 0 && e.Location.X < this.Width && e.Location.Y < this.Height)
                                    {
                                        if (flagMouseDownInSelectedLineBound && lineList.Count <= 6 && lineList != null &&
                                            selectedLineIndex != -1 && flagMouseDownInSelectedLineTerminal != true)
                                        {
                                            this.countOfMovingLine++;
                                            if (this.countOfMovingLine == 1)
                                            {
                                                AssignValuesToMovingLine();
                                            }
                                            offsetX = e.X - oldMovingPoint.X;
                                            offsetY = e.Y - oldMovingPoint.Y;
                                            if (offsetX != 0 || offsetY != 0)
                                            {
                                                UpdateParametersOfMovingLine(offsetX, offsetY);
                                                KeepLineInImageBoxOnMoving();
                                                flagMovingLine = true;
                                                this.Refresh();
                                                oldMovingPoint.X = e.X;
                                                oldMovingPoint.Y = e.Y;
                                                UpdateLine();
                                            }
                                        }
                                        if (flagMouseDownInSelectedLineTerminal && lineList != null && lineList.Count <= 9)
                                        {
                                            UpdateParametersOfAdjustingLine(selectedLineIndex, e.Location, this.selectedLineTerminal);
                                            flagAdjustingLine = true;
                                            this.Refresh();
                                            UpdateLine();
                                        }
                                    }
                                }
                                break;
                            case analysisToolButtons.Rectangle:
                                {
                                    // Rectangle move uses the same counter pattern as the line
                                    // move. The first event calls AssignValuesToMovingRect, each
                                    // later event applies the delta since oldMovingRectPoint and
                                    // clamps the rectangle, and OnMouseUp in select mode stores it
                                    // back.
                                    if (selectedRectIndex != -1 && flagMouseDownInSelectedRectBound)
                                    {
                                        this.countOfMovingRect++;
                                        if (this.countOfMovingRect == 1)
                                        {
                                            AssignValuesToMovingRect();
                                        }
                                        int x = e.X - this.oldMovingRectPoint.X;
                                        int y = e.Y - this.oldMovingRectPoint.Y;
                                        if (x != 0 || y != 0)
                                        {
                                            UpdateParametersOfMovingNormalRect(x, y);
                                            KeepNormalRectInImageBoxOnMoving();
                                            flagMovingRect = true;
                                            this.Refresh();
                                            oldMovingRectPoint.X = e.X;
                                            oldMovingRectPoint.Y = e.Y;
                                            updateRect();
                                        }
                                    }
                                    // Side drag: selectedRectSide picks the edge, and the delta
                                    // since oldAdjustingRectSidePoint resizes it.
                                    // KeepNormalRectInImageBoxOnAdjusting then clamps using the
                                    // cursor position and that side.
                                    if (this.selectedRectIndex != -1 && flagMouseDownInSelectedRectSide)
                                    {
                                        this.countOfAdjustingRect++;
                                        if (this.countOfAdjustingRect == 1)
                                        {
                                            AssignValuesToAdjustingRect();
                                        }
                                        offsetX_rect = e.X - oldAdjustingRectSidePoint.X;
                                        offsetY_rect = e.Y - oldAdjustingRectSidePoint.Y;
                                        if (offsetX_rect != 0 || offsetY_rect != 0)
                                        {
                                            UpdateParametersOfAdjustingNormalRect(selectedRectSide, offsetX_rect, offsetY_rect);
                                            KeepNormalRectInImageBoxOnAdjusting(e.Location, selectedRectSide);
                                            flagAdjustingRect = true;
                                            this.Refresh();
                                            oldAdjustingRectSidePoint.X = e.X;
                                            oldAdjustingRectSidePoint.Y = e.Y;
                                            updateRect();
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Ends the current gesture: it always records the release state, and in analysisMode it
        /// commits or finalises what the active tool was doing.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // These three assignments run in every mode, so endPoint always holds the last release
            // position.
            flagMouseUp = true;
            flagMouseDown = false;
            endPoint = e.Location;

            if (analysisMode)
            {
                if (toolmode == curvetoolControl.CurveToolButtonStype.point)
                {
                    // Point tool: releasing only clears the drag flags. The dot's new position was
                    // already written during the moves.
                    flagDrawingDot = false;
                    flagMovingDot = false;
                    flagMouseDownInSelectedPointBound = false;

                }
                else
                   if (toolmode == curvetoolControl.CurveToolButtonStype.line)
                    {
                        // A new line is committed only when the gesture was a fresh draw, not a
                        // move, an end drag or a right-button press, and at most five lines
                        // already exist, which caps the list at six.
                        if (lineList.Count <= 5 &&
                            flagMouseDownInSelectedLineBound == false && flagMouseDownInSelectedLineTerminal == false &&
                            flagRightMouseDown == false)
                        {
                            // A release at the press position adds no zero-length line.
                            if (startPoint == endPoint)
                            {
                                return;
                            }

                            // Collects every point on the drawn line, then takes the maximum,
                            // minimum and average temperature and where the extremes lie.
                            this.pointList = GetAllPointsOfSingleLine(currentLine.start, currentLine.end);
                            float maxSingleTemperature;
                            float minSingleTemperature;
                            float aveSingleTemperature;
                            SysPoint maxPoint, minPoint;
                            this.GetTemperatureOfSingleLine(pointList, out maxSingleTemperature, out minSingleTemperature, out aveSingleTemperature, out maxPoint, out minPoint);
                            LineStruct temp = new LineStruct();
                            temp.minTemperature = minSingleTemperature;
                            temp.maxTemperature = maxSingleTemperature;

                            temp.maxPoint.X = maxPoint.X;
                            temp.maxPoint.Y = maxPoint.Y;
                            temp.minPoint.X = minPoint.X;
                            temp.minPoint.Y = minPoint.Y;

                            // The endpoints are copied from currentLine as drawn, without dividing
                            // by the zoom factors.
                            temp.startPoint.X = currentLine.start.X;
                            temp.startPoint.Y = currentLine.start.Y;
                            temp.endPoint.X = currentLine.end.X;
                            temp.endPoint.Y = currentLine.end.Y;

                            // The id is one-based: with two lines already stored, the new line
                            // gets id 3.
                            temp.id = lineList.Count + 1;
                            temp.flagOfSingleChange = false;
                            // Snapshots the current measurement parameters into the line.
                            // updateLineBar later passes them to LoadOwnSettings when it
                            // recomputes this line's curve.
                            temp.emiss = irAnalyze.IRParaSetup.Emiss;
                            temp.envTemp = irAnalyze.IRParaSetup.Env;
                            temp.humid = irAnalyze.IRParaSetup.Humid;
                            temp.dist = irAnalyze.IRParaSetup.Dist;
                            temp.reflecTemp = irAnalyze.IRParaSetup.Reflec;

                            temp.AverageTemperature = aveSingleTemperature;
                            temp.isColorChanged = false;
                            temp.lineLabelColor = this.selcelcolor;
                            lineList.Add(temp);
                            // The new line becomes the selected one before the line views are
                            // refreshed.
                            selectedLineIndex = lineList.Count - 1;
                            //添加线坐标记，然后添加曲线

                            UpdateLine();
                            this.Invalidate();
                        }

                        // From here on, the flags are reset for every line-tool release, whether
                        // or not a line was added.
                        flagRightMouseDown = false;

                        flagMovingLine = false;
                        flagDrawingLine = false;
                        flagAdjustingLine = false;
                        flagHilightLine = false;
                        flagMouseDownInSelectedLineBound = false;
                        flagMouseDownInSelectedLineTerminal = false;
                        // A drag that moved the line at least once writes the moving copy back
                        // into the selected line and restarts the counter for the next drag.
                        if (countOfMovingLine > 0)
                        {
                            StoreMovingLineToSelectedLine();
                            countOfMovingLine = 0;
                        }

                    }
                    else
                        if (toolmode == curvetoolControl.CurveToolButtonStype.rectangle)
                        {
                            // Rectangle tool: drawing stops on every release, and a rectangle is
                            // added only if the conditions below hold.
                            flagDrawingRect = false;
                            // Requires at most five existing rectangles, a drag that changed the
                            // end point, and no right-button press.
                            if (rectList != null && rectList.Count <= 5 && currentRectStartPoint != currentRectEndPoint && flagRightMouseDown == false)
                            {
                                // A drag with zero width or zero height makes no rectangle.
                                if (startPoint.X == endPoint.X || startPoint.Y == endPoint.Y)
                                {
                                    return;
                                }
                                SysPoint oneCorner;
                                SysPoint twoCorner;
                                SysPoint threeCorner;
                                SysPoint fourCorner;
                                // Builds the four corners from the two drag points. oneCorner and
                                // threeCorner are then passed as opposite corners to collect every
                                // point on and inside the rectangle.
                                this.GetFourCornerPointsOfNormalRect(currentRectStartPoint, currentRectEndPoint, out oneCorner, out twoCorner, out threeCorner, out fourCorner);
                                SysPoint[,] pointsBoundAndIn = GetAllPointsOfNormalRect(oneCorner, threeCorner);
                                float maxTemperatureInRect;
                                float minTemperatureInRect;
                                float aveTemperatureInRect;
                                System.Drawing.Point maxPointInRect;
                                System.Drawing.Point minPointInRect;
                                GetMaxMinParametersOfNormalRect(pointsBoundAndIn, out maxTemperatureInRect,
                                    out minTemperatureInRect, out aveTemperatureInRect, out maxPointInRect, out minPointInRect);
                                RectStruct temp = new RectStruct();
                                // Stored corners and extreme points are divided by the zoom
                                // factors into image pixels. For example, a corner at x = 300 with
                                // tempzoomX = 2 is stored as 150.
                                temp.oneCorner.X = (int)(oneCorner.X / tempzoomX);
                                temp.oneCorner.Y = (int)(oneCorner.Y / tempzoomY);
                                temp.twoCorner.X = (int)(twoCorner.X / tempzoomX);
                                temp.twoCorner.Y = (int)(twoCorner.Y / tempzoomY);
                                temp.threeCorner.X = (int)(threeCorner.X / tempzoomX);
                                temp.threeCorner.Y = (int)(threeCorner.Y / tempzoomY);
                                temp.fourCorner.X = (int)(fourCorner.X / tempzoomX);
                                temp.fourCorner.Y = (int)(fourCorner.Y / tempzoomY);

                                temp.maxPoint.X = (int)(maxPointInRect.X / this.tempzoomX);
                                temp.maxPoint.Y = (int)(maxPointInRect.Y / this.tempzoomY);
                                temp.minPoint.X = (int)(minPointInRect.X / this.tempzoomX);
                                temp.minPoint.Y = (int)(minPointInRect.Y / this.tempzoomY);

                                temp.maxTemperature = maxTemperatureInRect;
                                temp.minTemperature = minTemperatureInRect;
                                temp.AverageTemperature = aveTemperatureInRect;

                                // id and zIndex equal the count before adding, so they are
                                // zero-based: the first rectangle gets 0 and the third gets 2.
                                // Both branches give rectList.Count.
                                if (rectList.Count == 0)
                                {
                                    temp.id = 0;
                                    temp.zIndex = 0;
                                }
                                else
                                    if (rectList.Count > 0)
                                    {
                                        temp.id = rectList.Count;
                                        temp.zIndex = rectList.Count;
                                    }
                                temp.flagOfSingleChange = false;
                                // Like lines, each rectangle keeps a copy of the measurement
                                // parameters in force when it was drawn.
                                temp.emiss = irAnalyze.IRParaSetup.Emiss;
                                temp.envTemp = irAnalyze.IRParaSetup.Env;
                                temp.reflecTemp = irAnalyze.IRParaSetup.Reflec;
                                temp.humid = irAnalyze.IRParaSetup.Humid;
                                temp.dist = irAnalyze.IRParaSetup.Dist;
                                temp.isColorChanged = false;
                                temp.rectLabelColor = selcelcolor;
                                rectList.Add(temp);
                                // The new rectangle is selected and highlighted before the
                                // rectangle views are refreshed.
                                selectedRectIndex = rectList.Count - 1;
                                flagHilightRect = true;
                                updateRect();
                            }
                            flagRightMouseDown = false;
                        }
                        else
                            if (toolmode == curvetoolControl.CurveToolButtonStype.brokenline)
                            {
                                // Appends the finished segment. The release point becomes the next
                                // start, so consecutive drags form a connected broken line.
                                allCurveLines.Add(new System.Drawing.Point[] { startCurvePoint, endCurvePoint });
                                startCurvePoint = e.Location;
                            }
                            else
                                if (toolmode == curvetoolControl.CurveToolButtonStype.select)
                                {
                                    #region 选择工具栏情况下的鼠标行为
                                    // Select tool: the release only ends drags, and buttonState
                                    // says which kind of shape was being handled.
                                    switch (buttonState)
                                    {
                                        case analysisToolButtons.Point:
                                            {
                                                flagMovingDot = false;
                                            }
                                            break;
                                        case analysisToolButtons.Line:
                                            {
                                                // Clears every line drag flag and, as in the line
                                                // tool, stores a moved line back once at least one
                                                // move was applied.
                                                this.Cursor = Cursors.Default;
                                                flagRightMouseDown = false;

                                                flagMovingLine = false;
                                                flagAdjustingLine = false;
                                                flagHilightLine = false;
                                                flagMouseDownInSelectedLineBound = false;
                                                flagMouseDownInSelectedLineTerminal = false;
                                                if (countOfMovingLine > 0)
                                                {
                                                    StoreMovingLineToSelectedLine();
                                                    countOfMovingLine = 0;
                                                }
                                            }
                                            break;
                                        case analysisToolButtons.Rectangle:
                                            {
                                                this.Cursor = Cursors.Default;
                                                flagAdjustingRect = false;
                                                flagMovingRect = false;
                                                flagMouseDownInSelectedRectBound = false;
                                                // A move and a resize each write their copy back to
                                                // the selected rectangle, and their counters restart
                                                // at zero for the next drag.
                                                if (this.countOfMovingRect > 0)
                                                {
                                                    StoreMovingRectToSelectedRect();
                                                    this.countOfMovingRect = 0;
                                                }
                                                if (this.countOfAdjustingRect > 0)
                                                {
                                                    StoreAdjustingRectToSelectedRect();
                                                    this.countOfAdjustingRect = 0;
                                                }
                                            }
                                            break;
                                    }

                                    #endregion
                                }
            }
        }
        #endregion

        #region Method

        #region 更新数据
        /// <summary>
        /// 更新点数据列表
        /// </summary>
        private void updatePoint()
        {
            // Rebuilds the point list view from scratch: one row per dot, with converted values,
            // then selects the current dot again.
            if (listview.Items.Count > 0)
            {
                listview.Items.Clear();
            }
            if (dotList != null && dotList.Count > 0)
            {
                // BeginUpdate and EndUpdate hold off redrawing while the rows are added.
                listview.BeginUpdate();

                for (int i = 0; i < dotList.Count; i++)
                {
                    float temp = dotList[i].temperature;
                    float emiss = dotList[i].emiss;
                    float refl_tem = dotList[i].reflecTemp;
                    float env_tem = dotList[i].envTemp;
                    float humid = dotList[i].humid;
                    float distence = dotList[i].dist;

                    // The values are copied into local floats first, so the conversion changes
                    // only what is displayed and never the values stored in dotList.
                    NewConvertTemperatureBeforeDisplay(ref temp, ref emiss,
                        ref refl_tem, ref env_tem, ref humid, ref distence);

                    // Row labels are one-based: dotList[0] is shown as "P1".
                    ListViewItem item1 = new ListViewItem("P" + (i + 1).ToString());
                    item1.SubItems.Add(temp.ToString("F1") + this._temperatureUnit);
                    item1.SubItems.Add(emiss + "");
                    item1.SubItems.Add(refl_tem + this._temperatureUnit);
                    item1.SubItems.Add(env_tem + this._temperatureUnit);
                    item1.SubItems.Add(humid + "%");
                    item1.SubItems.Add(distence + this._lengthUnit);

                    listview.Items.Add(item1);
                }

                listview.EndUpdate();
            }
            // Rows are added in dotList order, so selectedPointIndex indexes the matching row.
            if (selectedPointIndex != -1 && dotList != null && dotList.Count > 0)
            {
                this.listview.Items[selectedPointIndex].Selected = true;
                this.listview.Items[selectedPointIndex].Focused = true;
                this.listview.Items[selectedPointIndex].EnsureVisible();
            }
        }


        /// <summary>
        /// Refreshes each view whose list is non-empty; with all three lists empty, none of the
        /// three refresh methods runs. It then updates the max/min display and refreshes the view
        /// for ToolMode once more. For example, in point mode with dots present, updatePoint runs
        /// twice.
        /// </summary>
        public void UpdateData()
        {
            // The seven branches cover every combination of empty and non-empty lists except all
            // three empty.
            if (dotList.Count > 0 && lineList.Count > 0 && rectList.Count > 0)
            {
                updatePoint();
                UpdateLine();
                updateRect();
            }
            else
                if (dotList.Count > 0 && lineList.Count > 0 && rectList.Count <= 0)
                {
                    updatePoint();
                    UpdateLine();
                }
                else
                    if (dotList.Count > 0 && lineList.Count <= 0 && rectList.Count > 0)
                    {
                        updatePoint();
                        updateRect();
                    }
                    else
                        if (dotList.Count > 0 && lineList.Count <= 0 && rectList.Count <= 0)
                        {
                            updatePoint();
                        }
                        else
                            if (dotList.Count <= 0 && lineList.Count > 0 && rectList.Count > 0)
                            {
                                UpdateLine();
                                updateRect();
                            }
                            else
                                if (dotList.Count <= 0 && lineList.Count <= 0 && rectList.Count > 0)
                                {
                                    updateRect();
                                }
                                else
                                    if (dotList.Count <= 0 && lineList.Count > 0 && rectList.Count <= 0)
                                    {
                                        UpdateLine();
                                    }
            #region 更新最大最小值温度显示区

            // The max/min temperature display is refreshed only while an image is loaded.
            if (Image != null)
            {
                OnUpdateShowMax_Min_Temperature();
            }
            #endregion
            // The view for the active tool is refreshed even when its list is empty, which clears
            // its rows.
            switch (ToolMode)
            {
                case curvetoolControl.CurveToolButtonStype.point:
                    {
                        updatePoint();
                    }
                    break;
                case curvetoolControl.CurveToolButtonStype.line:
                    {
                        UpdateLine();
                    }
                    break;
                case curvetoolControl.CurveToolButtonStype.rectangle:
                    {
                        updateRect();
                    }
                    break;
            }
        }
        #endregion

        #region 图像区温度最大最小温度显示
        /// <summary>
        /// 更新最大最小温度显示区
        /// </summary>
        public void OnUpdateShowMax_Min_Temperature()
        {
            // Hands off to SetParameters_IrImage to recompute what the image area shows.
            SetParameters_IrImage();
        }
        #endregion

        #region  线数据列表及报错图的数据更新
        /// <summary>
        /// Rebuilds the ZedGraph curve for the line chosen by listViewSelectIndex from that line's
        /// own measurement parameters, or clears the curve when no line is selected.
        /// </summary>
        public void updateLineBar()
        {
            // The old curve data is always dropped first, so a call that finds no line leaves an
            // empty curve.
            linePointPairList.Clear();
            float aveTemperatureOfOneLine, maxTemperatureOfOneLine, minTemperatureOfOneLine;
            System.Drawing.Point maxPointOfOneLine, minPointOfOneLine;

            List<SysPoint> pointListOfOneLine;//记录一条线上所有点的集合
            List<float> tempOfEachPointofOneLine = new List<float>();
            if (lineList != null && lineList.Count > 0 && listViewSelectIndex != -1)
            {
                int startX, endX, startY, endY;
                startX = lineList[listViewSelectIndex].startPoint.X;
                endX = lineList[listViewSelectIndex].endPoint.X;
                startY = lineList[listViewSelectIndex].startPoint.Y;
                endY = lineList[listViewSelectIndex].endPoint.Y;
                System.Drawing.Point startPointOfOneLine, endPointOfOneLine;
                startPointOfOneLine = new System.Drawing.Point(startX, startY);
                endPointOfOneLine = new System.Drawing.Point(endX, endY);

                #region 记录一条线上所有点的集合
                // The line is walked from start to end, and the order of the points sets the order
                // along the curve's x axis.
                pointListOfOneLine = GetAllPointsOfSingleLine(startPointOfOneLine, endPointOfOneLine);
                #endregion  

                LineStruct line = lineList[listViewSelectIndex];
                // The setup returned by LoadOwnSettings is written back into irAnalyze.IRParaSetup
                // once the line's temperatures are computed.
                IR160struct._IR_Para_Setup savedSetup = LoadOwnSettings(line.emiss, line.envTemp, line.reflecTemp, line.humid, line.dist);
                tempOfEachPointofOneLine = GetTemperatureOfSingleLine(pointListOfOneLine, out maxTemperatureOfOneLine,
                                            out minTemperatureOfOneLine, out aveTemperatureOfOneLine, out maxPointOfOneLine, out minPointOfOneLine);
                irAnalyze.IRParaSetup = savedSetup;
                #region 数据列表温度类型
                // 获取温度
                for (int i = 0; i < tempOfEachPointofOneLine.Count; i++)
                {
                    // 温度单位转换
                    switch (_temperature)
                    {
                        // Converts from Celsius: 25 becomes 25 × 1.8 + 32 = 77 °F.
                        case TemperatureEnum.Fahrenheit:
                            tempOfEachPointofOneLine[i] = ((tempOfEachPointofOneLine[i] * 1.8f) + 32);
                            break;
                        case TemperatureEnum.Kelvin:
                            // Kelvin adds 273.15, so 25 becomes 298.15. Any other unit keeps the
                            // Celsius value.
                            tempOfEachPointofOneLine[i] = ((tempOfEachPointofOneLine[i] + 273.15f));
                            break;
                        default:
                            break;
                    }
                #endregion
                    // The x value is the point's position along the line, so the graph plots
                    // temperature against distance in sampled points.
                    PointPair pp = new PointPair(i, tempOfEachPointofOneLine[i]);
                    linePointPairList.Add(pp);
                }
                // The label uses selectedLineIndex while the data comes from listViewSelectIndex,
                // and it is one-based, so index 0 shows "L1".
                if (selectedLineIndex != -1 && lineList != null && lineList.Count <= 9)
                {
                    lineLabel.Text = "L" + (selectedLineIndex + 1);
                    lineLabel.IsVisible = true;
                    lineGraphControl.AxisChange();
                    lineGraphControl.Invalidate();
                }
            }
            // With no selected line, the label is cleared and hidden and the curve is emptied, and
            // then the axes are recalculated and redrawn.
            if (selectedLineIndex == -1 && lineList != null && lineList.Count <= 9)
            {
                lineLabel.Text = "";
                linePointPairList.Clear();
                lineLabel.IsVisible = false;
                lineGraphControl.AxisChange();
                lineGraphControl.Invalidate();
            }
        }
        #endregion

        #endregion
    }
}
