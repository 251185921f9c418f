/*
 * Handles how measurement rectangles on the infrared image are resized, ordered and re-measured,
 * and how mouse presses and control resizes start the drawing and selecting of dots, lines,
 * rectangles and broken lines. A rectangle being resized lives in AdjustingRect: a handle drag
 * first goes through the corner-update method, which enforces a 20-pixel minimum size, then its
 * temperature statistics are recomputed, and a separate step pins its edges 3 pixels inside the
 * control when the pointer leaves it. The z-order and delete helpers treat each rectangle's id as
 * its position in rectList and keep z-indices running without gaps from 0 to Count - 1. Dot and
 * rectList positions are kept in image pixels and converted with tempzoomX/Y, the control-to-image
 * ratios that OnResize recomputes. OnMouseDown only records press state in flags, indices and
 * start points, except in point mode, where it adds a dot at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using IrMeter;
using LibControls;
using System.Linq;

namespace VelleRia
{
	public partial class IRImageBox : PictureBox
	{

#region   Rectangle

		/// <summary>
		/// Returns a candidate for AdjustingRect after one handle is dragged by (offsetX, offsetY),
		/// without storing it. Corners run clockwise from the top-left: oneCorner is top-left,
		/// twoCorner top-right, threeCorner bottom-right and fourCorner bottom-left. Moving a
		/// corner therefore also moves the X of one neighbour and the Y of the other, so the shape
		/// stays a rectangle. Every case starts from the unchanged AdjustingRect and checks the
		/// result against the opposite corner or side; the none case returns it unmodified.
		/// </summary>
		private RectStruct UpdateFourCornerPointsOfAdjustingNormalRect(AdjustRectEnum e, int offsetX, int offsetY)
		{
			//左上角
			RectStruct localrectstruct = AdjustingRect;
			switch (e) {
				case AdjustRectEnum.oneCorner:
					localrectstruct.oneCorner.X = AdjustingRect.oneCorner.X + offsetX;
					localrectstruct.oneCorner.Y = AdjustingRect.oneCorner.Y + offsetY;

					localrectstruct.twoCorner.X = AdjustingRect.twoCorner.X;
					localrectstruct.twoCorner.Y = AdjustingRect.twoCorner.Y + offsetY;

					localrectstruct.fourCorner.X = AdjustingRect.fourCorner.X + offsetX;
					localrectstruct.fourCorner.Y = AdjustingRect.fourCorner.Y;
					// If either coordinate would leave less than 20 pixels to threeCorner, both
					// coordinates snap to a 20x20 square anchored on threeCorner. Example:
					// threeCorner (100,100), oneCorner (50,50), offset (45,0) gives X 95 > 80, so
					// oneCorner becomes (80,80), twoCorner (100,80) and fourCorner (80,100).
					if (localrectstruct.oneCorner.X > AdjustingRect.threeCorner.X - 20 || localrectstruct.oneCorner.Y > AdjustingRect.threeCorner.Y - 20) {
						localrectstruct.oneCorner.X = AdjustingRect.threeCorner.X - 20;
						localrectstruct.oneCorner.Y = AdjustingRect.threeCorner.Y - 20;

						localrectstruct.twoCorner.X = AdjustingRect.threeCorner.X;
						localrectstruct.twoCorner.Y = AdjustingRect.threeCorner.Y - 20;

						localrectstruct.fourCorner.X = AdjustingRect.threeCorner.X - 20;
						localrectstruct.fourCorner.Y = AdjustingRect.threeCorner.Y;
					}

					break;
				case AdjustRectEnum.twoCorner:
					localrectstruct.twoCorner.X = AdjustingRect.twoCorner.X + offsetX;
					localrectstruct.twoCorner.Y = AdjustingRect.twoCorner.Y + offsetY;

					localrectstruct.oneCorner.X = AdjustingRect.oneCorner.X;
					localrectstruct.oneCorner.Y = AdjustingRect.oneCorner.Y + offsetY;

					localrectstruct.threeCorner.X = AdjustingRect.threeCorner.X + offsetX;
					localrectstruct.threeCorner.Y = AdjustingRect.threeCorner.Y;
					// The top-right handle is limited by fourCorner: X must stay at least 20 to
					// its right and Y at least 20 above it, otherwise the rectangle collapses to
					// 20x20 from that anchor.
					if (localrectstruct.twoCorner.X < AdjustingRect.fourCorner.X + 20 || localrectstruct.twoCorner.Y > AdjustingRect.fourCorner.Y - 20) {
						localrectstruct.twoCorner.X = AdjustingRect.fourCorner.X + 20;
						localrectstruct.twoCorner.Y = AdjustingRect.fourCorner.Y - 20;

						localrectstruct.oneCorner.X = AdjustingRect.fourCorner.X;
						localrectstruct.oneCorner.Y = AdjustingRect.fourCorner.Y - 20;

						localrectstruct.threeCorner.X = AdjustingRect.fourCorner.X + 20;
						localrectstruct.threeCorner.Y = AdjustingRect.fourCorner.Y;
					}

					break;
				case AdjustRectEnum.threeCorner:
					localrectstruct.threeCorner.X = AdjustingRect.threeCorner.X + offsetX;
					localrectstruct.threeCorner.Y = AdjustingRect.threeCorner.Y + offsetY;

					localrectstruct.twoCorner.X = AdjustingRect.twoCorner.X + offsetX;
					localrectstruct.twoCorner.Y = AdjustingRect.twoCorner.Y;

					localrectstruct.fourCorner.X = AdjustingRect.fourCorner.X;
					localrectstruct.fourCorner.Y = AdjustingRect.fourCorner.Y + offsetY;
					// Here the anchor is oneCorner; on a violation twoCorner, threeCorner and
					// fourCorner are all rebuilt 20 pixels to the right of it and below it.
					if (localrectstruct.threeCorner.X < AdjustingRect.oneCorner.X + 20 || localrectstruct.threeCorner.Y < AdjustingRect.oneCorner.Y + 20) {
						localrectstruct.twoCorner.X = AdjustingRect.oneCorner.X + 20;
						localrectstruct.twoCorner.Y = AdjustingRect.oneCorner.Y;

						localrectstruct.threeCorner.X = AdjustingRect.oneCorner.X + 20;
						localrectstruct.threeCorner.Y = AdjustingRect.oneCorner.Y + 20;

						localrectstruct.fourCorner.X = AdjustingRect.oneCorner.X;
						localrectstruct.fourCorner.Y = AdjustingRect.oneCorner.Y + 20;
					}

					break;
				case AdjustRectEnum.fourCorner:
					localrectstruct.fourCorner.X = AdjustingRect.fourCorner.X + offsetX;
					localrectstruct.fourCorner.Y = AdjustingRect.fourCorner.Y + offsetY;

					localrectstruct.oneCorner.X = AdjustingRect.oneCorner.X + offsetX;
					localrectstruct.oneCorner.Y = AdjustingRect.oneCorner.Y;

					localrectstruct.threeCorner.X = AdjustingRect.threeCorner.X;
					localrectstruct.threeCorner.Y = AdjustingRect.threeCorner.Y + offsetY;
					// This test reads twoCorner from the candidate, which this case leaves
					// untouched, so it equals AdjustingRect.twoCorner; the fallback builds the
					// 20x20 square down and to the left of twoCorner.
					if (localrectstruct.fourCorner.X > localrectstruct.twoCorner.X - 20 || localrectstruct.fourCorner.Y < localrectstruct.twoCorner.Y + 20) {
						localrectstruct.oneCorner.X = AdjustingRect.twoCorner.X - 20;
						localrectstruct.oneCorner.Y = AdjustingRect.twoCorner.Y;

						localrectstruct.threeCorner.X = AdjustingRect.twoCorner.X;
						localrectstruct.threeCorner.Y = AdjustingRect.twoCorner.Y + 20;

						localrectstruct.fourCorner.X = AdjustingRect.twoCorner.X - 20;
						localrectstruct.fourCorner.Y = AdjustingRect.twoCorner.Y + 20;
					}

					break;
				// Side handles move only the two corners of that side along one axis, and the
				// other offset is ignored.
				case AdjustRectEnum.topSide:
					localrectstruct.oneCorner.X = AdjustingRect.oneCorner.X;
					localrectstruct.oneCorner.Y = AdjustingRect.oneCorner.Y + offsetY;

					localrectstruct.twoCorner.X = AdjustingRect.twoCorner.X;
					localrectstruct.twoCorner.Y = AdjustingRect.twoCorner.Y + offsetY;
					// Keeps the top edge at least 20 pixels above the bottom edge, taking the X
					// values from the bottom corners.
					if (localrectstruct.oneCorner.Y > AdjustingRect.fourCorner.Y - 20) {
						localrectstruct.oneCorner.X = AdjustingRect.fourCorner.X;
						localrectstruct.oneCorner.Y = AdjustingRect.fourCorner.Y - 20;

						localrectstruct.twoCorner.X = AdjustingRect.threeCorner.X;
						localrectstruct.twoCorner.Y = AdjustingRect.threeCorner.Y - 20;
					}

					break;
				case AdjustRectEnum.bottomSide:
					localrectstruct.threeCorner.X = AdjustingRect.threeCorner.X;
					localrectstruct.threeCorner.Y = AdjustingRect.threeCorner.Y + offsetY;

					localrectstruct.fourCorner.X = AdjustingRect.fourCorner.X;
					localrectstruct.fourCorner.Y = AdjustingRect.fourCorner.Y + offsetY;
					// Keeps the bottom edge at least 20 pixels below the top edge.
					if (localrectstruct.threeCorner.Y < AdjustingRect.twoCorner.Y + 20) {
						localrectstruct.threeCorner.X = AdjustingRect.twoCorner.X;
						localrectstruct.threeCorner.Y = AdjustingRect.twoCorner.Y + 20;

						localrectstruct.fourCorner.X = AdjustingRect.oneCorner.X;
						localrectstruct.fourCorner.Y = AdjustingRect.oneCorner.Y + 20;
					}

					break;
				case AdjustRectEnum.leftSide:
					localrectstruct.oneCorner.X = AdjustingRect.oneCorner.X + offsetX;
					localrectstruct.oneCorner.Y = AdjustingRect.oneCorner.Y;

					localrectstruct.fourCorner.X = AdjustingRect.fourCorner.X + offsetX;
					localrectstruct.fourCorner.Y = AdjustingRect.fourCorner.Y;
					// Keeps the left edge at least 20 pixels left of the right edge.
					if (localrectstruct.oneCorner.X > AdjustingRect.twoCorner.X - 20) {
						localrectstruct.oneCorner.X = AdjustingRect.twoCorner.X - 20;
						localrectstruct.oneCorner.Y = AdjustingRect.twoCorner.Y;

						localrectstruct.fourCorner.X = AdjustingRect.threeCorner.X - 20;
						localrectstruct.fourCorner.Y = AdjustingRect.threeCorner.Y;
					}

					break;
				case AdjustRectEnum.rightSide:
					localrectstruct.twoCorner.X = AdjustingRect.twoCorner.X + offsetX;
					localrectstruct.twoCorner.Y = AdjustingRect.twoCorner.Y;

					localrectstruct.threeCorner.X = AdjustingRect.threeCorner.X + offsetX;
					localrectstruct.threeCorner.Y = AdjustingRect.threeCorner.Y;
					// Keeps the right edge at least 20 pixels right of the left edge.
					if (localrectstruct.twoCorner.X < AdjustingRect.oneCorner.X + 20) {
						localrectstruct.twoCorner.X = AdjustingRect.oneCorner.X + 20;
						localrectstruct.twoCorner.Y = AdjustingRect.oneCorner.Y;

						localrectstruct.threeCorner.X = AdjustingRect.fourCorner.X + 20;
						localrectstruct.threeCorner.Y = AdjustingRect.fourCorner.Y;
					}
					break;
                case AdjustRectEnum.none:
                    break;
			}
			return localrectstruct;
		}

		/// <summary>
		/// Applies a handle drag to AdjustingRect and refreshes its statistics. The geometry comes
		/// from UpdateFourCornerPointsOfAdjustingNormalRect, the pixel grid spans oneCorner to
		/// threeCorner, and GetMaxMinParametersOfNormalRect supplies the max, min and average
		/// temperatures with their locations. The corners are passed with no tempzoom scaling.
		/// AdjustingRect is replaced only at the end, so the clamping always works from the
		/// previous rectangle.
		/// </summary>
		private void UpdateParametersOfAdjustingNormalRect(AdjustRectEnum e, int offsetX, int offsetY)
		{
			RectStruct localrectstruct = UpdateFourCornerPointsOfAdjustingNormalRect(e, offsetX, offsetY);
			//根据偏移量转换为所需坐标
			Point[,] pts = GetAllPointsOfNormalRect(localrectstruct.oneCorner, localrectstruct.threeCorner);
			float localmaxtemperature, localmintemperature, localaveragetemperature;
			Point maxpoint, minpoint;
			GetMaxMinParametersOfNormalRect(pts, out localmaxtemperature, out localmintemperature, out localaveragetemperature, out maxpoint, out minpoint);
			localrectstruct.maxPoint = maxpoint;
			localrectstruct.minPoint = minpoint;
			localrectstruct.maxTemperature = localmaxtemperature;
			localrectstruct.minTemperature = localmintemperature;
			localrectstruct.AverageTemperature = localaveragetemperature;
			AdjustingRect = localrectstruct;
		}

		/// <summary>
		/// Pins the rectangle 3 pixels inside the control when the pointer has gone past an edge
		/// during a handle drag. mousePt is tested against 0 and against the control's Width and
		/// Height, and only the edges the pointer crossed are moved. AdjustingRect is replaced only
		/// when a branch matched, and temperatures are not recomputed here.
		/// </summary>
		private void KeepNormalRectInImageBoxOnAdjusting(Point mousePt, AdjustRectEnum e)
		{
			RectStruct localrectstruct = AdjustingRect;
			bool isAdjusted = false;
			switch (e) {
				case AdjustRectEnum.oneCorner:
					// When the pointer is past the top-left, the rectangle now spans from (3,3) to
					// the unchanged threeCorner, and both neighbours are rebuilt from these two.
					// Example: threeCorner (200,150) gives twoCorner (200,3) and fourCorner
					// (3,150).
					if (mousePt.X < 0 && mousePt.Y < 0) {
						localrectstruct.oneCorner.X = 3;
						localrectstruct.oneCorner.Y = 3;

						localrectstruct.twoCorner.X = localrectstruct.threeCorner.X;
						localrectstruct.twoCorner.Y = 3;

						localrectstruct.fourCorner.X = 3;
						localrectstruct.fourCorner.Y = localrectstruct.threeCorner.Y;
						isAdjusted = true;
					}
					// When the pointer is past only one edge, just the X (this branch) or just the
					// Y (next branch) of that side's two corners is pinned. The sign tests keep
					// these branches exclusive with the corner case above.
					if (mousePt.X < 0 && mousePt.Y > 0) {
						localrectstruct.oneCorner.X = 3;

						localrectstruct.fourCorner.X = 3;
						isAdjusted = true;
					}
					if (mousePt.X > 0 && mousePt.Y < 0) {
						localrectstruct.oneCorner.Y = 3;

						localrectstruct.twoCorner.Y = 3;
						isAdjusted = true;
					}
					break;
				case AdjustRectEnum.twoCorner:
					// The same pattern, mirrored for the top-right handle, with X pinned to Width
					// - 3.
					if (mousePt.X > this.Width && mousePt.Y < 0) {
						localrectstruct.oneCorner.X = localrectstruct.fourCorner.X;
						localrectstruct.oneCorner.Y = 3;

						localrectstruct.twoCorner.X = this.Width - 3;
						localrectstruct.twoCorner.Y = 3;

						localrectstruct.threeCorner.X = this.Width - 3;
						localrectstruct.threeCorner.Y = localrectstruct.fourCorner.Y;
						isAdjusted = true;
					}
					if (mousePt.X > this.Width && mousePt.Y > 0) {
						localrectstruct.twoCorner.X = this.Width - 3;

						localrectstruct.threeCorner.X = this.Width - 3;
						isAdjusted = true;
					}
					if (mousePt.X < this.Width && mousePt.Y < 0) {
						localrectstruct.oneCorner.Y = 3;

						localrectstruct.twoCorner.Y = 3;
						isAdjusted = true;
					}
					break;
				case AdjustRectEnum.threeCorner:
					// The bottom-right handle pins to Width - 3 and Height - 3, and twoCorner and
					// fourCorner take the other coordinate from oneCorner.
					if (mousePt.X > this.Width && mousePt.Y > this.Height) {
						localrectstruct.threeCorner.X = this.Width - 3;
						localrectstruct.threeCorner.Y = this.Height - 3;

						localrectstruct.twoCorner.X = this.Width - 3;
						localrectstruct.twoCorner.Y = localrectstruct.oneCorner.Y;

						localrectstruct.fourCorner.X = localrectstruct.oneCorner.X;
						localrectstruct.fourCorner.Y = this.Height - 3;
						isAdjusted = true;
					}
					if (mousePt.X > this.Width && mousePt.Y < this.Height) {
						localrectstruct.twoCorner.X = this.Width - 3;

						localrectstruct.threeCorner.X = this.Width - 3;
						isAdjusted = true;
					}
					if (mousePt.X < this.Width && mousePt.Y > this.Height) {
						localrectstruct.threeCorner.Y = this.Height - 3;

						localrectstruct.fourCorner.Y = this.Height - 3;
						isAdjusted = true;
					}
					break;
				case AdjustRectEnum.fourCorner:
					// The bottom-left handle pins X to 3 and Y to Height - 3, and oneCorner and
					// threeCorner take the other coordinate from twoCorner.
					if (mousePt.X < 0 && mousePt.Y > this.Height) {
						localrectstruct.fourCorner.X = 3;
						localrectstruct.fourCorner.Y = this.Height - 3;

						localrectstruct.oneCorner.X = 3;
						localrectstruct.oneCorner.Y = localrectstruct.twoCorner.Y;

						localrectstruct.threeCorner.X = localrectstruct.twoCorner.X;
						localrectstruct.threeCorner.Y = this.Height - 3;
						isAdjusted = true;
					}
					if (mousePt.X < 0 && mousePt.Y < this.Height) {
						localrectstruct.oneCorner.X = 3;

						localrectstruct.fourCorner.X = 3;
						isAdjusted = true;
					}
					if (mousePt.X > 0 && mousePt.Y > this.Height) {
						localrectstruct.threeCorner.Y = this.Height - 3;

						localrectstruct.fourCorner.Y = this.Height - 3;
						isAdjusted = true;
					}
					break;
				// A side handle pins only its own edge, and only when the pointer is past that
				// edge.
				case AdjustRectEnum.topSide:
					if (mousePt.X > 0 && mousePt.Y < 0) {
						localrectstruct.oneCorner.Y = 3;

						localrectstruct.twoCorner.Y = 3;
						isAdjusted = true;
					}

					break;
				case AdjustRectEnum.bottomSide:
					if (mousePt.X > 0 && mousePt.Y > this.Height) {
						localrectstruct.threeCorner.Y = this.Height - 3;

						localrectstruct.fourCorner.Y = this.Height - 3;
						isAdjusted = true;
					}
					break;
				case AdjustRectEnum.leftSide:
					if (mousePt.X < 0 && mousePt.Y < this.Height) {
						localrectstruct.oneCorner.X = 3;

						localrectstruct.fourCorner.X = 3;
						isAdjusted = true;
					}

					break;
				case AdjustRectEnum.rightSide:
					if (mousePt.X > this.Width && mousePt.Y < this.Height) {
						localrectstruct.twoCorner.X = this.Width - 3;

						localrectstruct.threeCorner.X = this.Width - 3;
						isAdjusted = true;
					}
					break;
                case AdjustRectEnum.none:
                    break;
			}
			if (isAdjusted) {
				AdjustingRect = localrectstruct;
			}
		}

		/// <summary>
		/// Uses the id directly as a position in rectList, so ids must match list positions. An id
		/// outside 0..Count-1 makes the List indexer throw ArgumentOutOfRangeException.
		/// </summary>
		private int GetNormalRectZIndexById(int IdOfRect)
		{
			return rectList[IdOfRect].zIndex;
		}

		/// <summary>
		/// Searches rectList in order for the given z-index and returns that rectangle's id, or -1
		/// when no rectangle holds it. If two share a z-index, the first in list order wins.
		/// </summary>
		private int GetNormalRectIdByZIndex(int zIndexOfRect)
		{
			for (int i = 0; i < rectList.Count; i++) {
				if (rectList[i].zIndex == zIndexOfRect) {
					return rectList[i].id;
				}
			}
			return -1;
		}

		/// <summary>
		/// Swaps the zIndex values at list positions one and two. Each modified element is assigned
		/// back into the list so the change is kept.
		/// </summary>
		private void ExchangeZIndexBetweenTwoNormalRects(ref List<RectStruct> originList, int one, int two)
		{
			RectStruct rect01 = originList[one];
			RectStruct rect02 = originList[two];
			int tempZIndex = originList[two].zIndex;
			rect02.zIndex = originList[one].zIndex;
			rect01.zIndex = tempZIndex;
			originList[one] = rect01;
			originList[two] = rect02;
		}

		/// <summary>
		/// Raises the selected rectangle to the top z-index, Count - 1, while keeping the z-indices
		/// a gap-free sequence. Example with four rectangles and the selected one at z 1: the
		/// rectangles at z 2 and 3 drop to 1 and 2, and the selected one becomes 3.
		/// </summary>
		private void UpdateRectListZIndex(ref List<RectStruct> originList, int selectedRectId)
		{
			//数据项会有增删的改变
			//对于选中项，需要具备最大的z-index
			//原z-index在选中项Z-Index之后的矩形框，依次把z-index减1
			int originZIndex = originList[selectedRectId].zIndex;
			if (originList.Count == 1 || originZIndex == originList.Count - 1) {
				//只有一个方框时或选中项的Z-Index就是最大Z-Index
				return;
			}
			// With two rectangles, and the selected one not on top, the other must hold z 1, so
			// swapping positions 0 and 1 is enough.
			if (originList.Count == 2) {
				ExchangeZIndexBetweenTwoNormalRects(ref originList, 0, 1);
				return;
			} else if (originList.Count > 2) {
				int targetIndex = originList.Count - 1;
				int maxId = GetNormalRectIdByZIndex(targetIndex);
				int localrectid;
				RectStruct localrectstruct;

				// Each pass looks up z value i before any rectangle has been given i, because
				// decremented entries land on i - 1, so no rectangle moves twice. The lookup
				// searches the rectList field and its result is used as a position in originList,
				// so originList is expected to be rectList itself.
				for (int i = originZIndex + 1; i < originList.Count; i++) {
					localrectid	= GetNormalRectIdByZIndex(i);
					localrectstruct = originList[localrectid];
					localrectstruct.zIndex = originList[localrectid].zIndex - 1;
					originList[localrectid] = localrectstruct;
				}
				// The selected rectangle is updated last. While the loop runs it still holds its
				// old z, which is below every value searched.
				localrectstruct = originList[selectedRectId];
				localrectstruct.zIndex = targetIndex;
				originList[selectedRectId] = localrectstruct;
			}
		}

		/// <summary>
		/// Called before a delete so ids and z-indices above the removed one shift down by one.
		/// </summary>
		private void UpdateRectListIdOnDeleteItem(ref List<RectStruct> originList, int selectedItem)
		{
			// Reads the removed rectangle's z-index through rectList, and the removed entry keeps
			// its own id and zIndex. Example: deleting id 1 with z 2 from ids 0..3 turns ids 2 and
			// 3 into 1 and 2, and z 3 into 2.
			int zIndexOfSelItem = GetNormalRectZIndexById(selectedItem);
			for (int i = originList.Count - 1; i >= 0; i--) {
				RectStruct localstruct = originList[i];
				if (localstruct.id > selectedItem) {
					localstruct.id = originList[i].id - 1;
				}
				if (localstruct.zIndex > zIndexOfSelItem) {
					localstruct.zIndex = originList[i].zIndex - 1;
				}
				originList[i] = localstruct;
			}
		}

		/// <summary>
		/// Recomputes statistics for the selected rectangle only, taking the per-item parameters
		/// from irTemp rather than the global irAnalyze ones. It sets flagOfSingleChange so that
		/// UpdateParametersOfRectList skips this rectangle afterwards. updateRect runs even when
		/// there is no list or no selection.
		/// </summary>
		public void UpdateParametersOfSingleRectData()
		{
			if (rectList != null && rectList.Count >= 1 && selectedRectIndex != -1) {
				// Stored corners are scaled by tempzoomX/Y into control pixels before sampling,
				// and the max and min points found are divided back. Example: a control 640 wide
				// showing a 320-wide image gives zoom 2, so corner X 50 samples from 100, and a
				// max found at X 131 is stored as 65 after integer truncation.
				int localonecornerX = (int)(rectList[selectedRectIndex].oneCorner.X * tempzoomX);
				int localonecornerY = (int)(rectList[selectedRectIndex].oneCorner.Y * tempzoomY);
				int localthreecornerX = (int)(rectList[selectedRectIndex].threeCorner.X * tempzoomX);
				int localthreecornerY = (int)(rectList[selectedRectIndex].threeCorner.Y * tempzoomY);
				Point localonecorner = new Point(localonecornerX, localonecornerY);
				Point localthreecorner = new Point(localthreecornerX, localthreecornerY);

				Point[,] pts = GetAllPointsOfNormalRect(localonecorner, localthreecorner);
				float maxTemp, minTemp, avgTemp;
				Point maxPoint, minPoint;
				GetMaxMinParametersOfNormalRect(pts, out maxTemp, out minTemp, out avgTemp, out maxPoint, out minPoint);
				RectStruct localstruct = rectList[selectedRectIndex];
				localstruct.minPoint.X = (int)(minPoint.X / tempzoomX);
				localstruct.minPoint.Y = (int)(minPoint.Y / tempzoomY);
				localstruct.maxPoint.X = (int)(maxPoint.X / tempzoomX);
				localstruct.maxPoint.Y = (int)(maxPoint.Y / tempzoomY);
				localstruct.maxTemperature = maxTemp;
				localstruct.minTemperature = minTemp;
				localstruct.AverageTemperature = avgTemp;
				localstruct.flagOfSingleChange = true;
				localstruct.emiss = irTemp.IRParaSetup.Emiss;
				localstruct.envTemp = irTemp.IRParaSetup.Env;
				localstruct.humid = irTemp.IRParaSetup.Humid;
				localstruct.reflecTemp = irTemp.IRParaSetup.Reflec;
				localstruct.dist = irTemp.IRParaSetup.Dist;
				Console.WriteLine("IRIMAGE Global Emiss: " + irAnalyze.IRParaSetup.Emiss);
				Console.WriteLine("IRIMAGE Single Emiss: " + irTemp.IRParaSetup.Emiss);
				rectList[selectedRectIndex] = localstruct;
			}
			updateRect();
		}

		/// <summary>
		/// Refreshes every rectangle not marked flagOfSingleChange with the global irAnalyze
		/// parameters, scaling coordinates in and out as the single-item update does. Rectangles
		/// adjusted one by one keep their own values. Unlike UpdateParametersOfSingleRectData, this
		/// method does not call updateRect.
		/// </summary>
		public void UpdateParametersOfRectList()
		{
			if (rectList != null && rectList.Count > 0) {
				for (int i = 0; i < rectList.Count; i++) {
					//如果非单个修改
					if (!rectList[i].flagOfSingleChange) {
						int localonecornerX = (int)(rectList[i].oneCorner.X * tempzoomX);
						int localonecornerY = (int)(rectList[i].oneCorner.Y * tempzoomY);
						int localthreecornerX = (int)(rectList[i].threeCorner.X * tempzoomX);
						int localthreecornerY = (int)(rectList[i].threeCorner.Y * tempzoomY);
						Point localonecorner = new Point(localonecornerX, localonecornerY);
						Point localthreecorner = new Point(localthreecornerX, localthreecornerY);
						Point[,] pts = GetAllPointsOfNormalRect(localonecorner, localthreecorner);
						float maxTemp, minTemp, avgTemp;
						Point maxPoint, minPoint;
						GetMaxMinParametersOfNormalRect(pts, out maxTemp, out minTemp, out avgTemp, out maxPoint, out minPoint);
						RectStruct localstruct = rectList[i];
						localstruct.maxPoint.X = (int)(maxPoint.X / tempzoomX);
						localstruct.maxPoint.Y = (int)(maxPoint.Y / tempzoomY);
						localstruct.minPoint.X = (int)(minPoint.X / tempzoomX);
						localstruct.minPoint.Y = (int)(minPoint.Y / tempzoomY);
						localstruct.maxTemperature = maxTemp;
						localstruct.minTemperature = minTemp;
						localstruct.envTemp = irAnalyze.IRParaSetup.Env;
						localstruct.reflecTemp = irAnalyze.IRParaSetup.Reflec;
						localstruct.emiss = irAnalyze.IRParaSetup.Emiss;
						localstruct.humid = irAnalyze.IRParaSetup.Humid;
						localstruct.dist = irAnalyze.IRParaSetup.Dist;
						localstruct.AverageTemperature = avgTemp;
						rectList[i] = localstruct;
					}
				}
			}
		}
		#endregion

		#region   MouseEvent

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Clearing mouseTemp and invalidating removes its text from the next paint once the
			// pointer has left the control.
			mouseTemp = "";
			this.Invalidate();
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Returns false for every key without calling the base class, so this control treats no
		/// command key as handled and skips the base shortcut processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return false;
		}

		/// <summary>
		/// Which branch runs depends on page mode, analysisMode, the mouse button, toolmode and, in
		/// select mode, buttonState. Apart from the right-click menus, analysis mode does nothing
		/// unless Image is set and the left button was pressed.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// The base call raises the MouseDown event before this control changes any of its own
			// state.
			base.OnMouseDown(e);
			// When the image is taller than its parent and the all-point tool is active, a left
			// press only records the grab offset for panning. No drawing takes place.
			if (this.Height > this.Parent.Height && e.Button == MouseButtons.Left && toolmode == curvetoolControl.CurveToolButtonStype.all_point) {
				this.moveDownPoint.X = e.X;
				this.moveDownPoint.Y = e.Y;
			} else {
				if (e.Button == MouseButtons.Left) {
					mouseTemp = "";
					this.Invalidate();
				}
				// Every press that is not a pan grab resets the up/down flags, and startPoint
				// keeps control coordinates, not image coordinates.
				flagMouseUp = false;
				flagMouseDown = true;
				startPoint = e.Location;

				if (_pageMode == PageStype.Hand && e.Button == MouseButtons.Right) //显示画图选项菜单
				{
					CMenuStrips contectMenu = _contextMenu_Adjust;
					contectMenu.IsOpen = true;
					contectMenu.Visible = true;
					// MousePosition is the cursor position in screen coordinates, which is what
					// Show(Point) expects for placing the menu.
					contectMenu.Show(MousePosition);
					contectMenu.IsOpen = false;
				} else if (analysisMode) {
					//绘画状态
					if (e.Button == MouseButtons.Right) {
						flagRightMouseDown = true;
						CMenuStrips contentMenu = this.ContextMenuStrip as CMenuStrips;
						contentMenu.IsOpen = true;
						contentMenu.Visible = true;
						contentMenu.Show(MousePosition);
						contentMenu.IsOpen = false;
					} else {
						//画点、线、方形
						if (Image != null && e.Button == MouseButtons.Left) {
							//遍历画点链表
							switch (toolmode) {
								case curvetoolControl.CurveToolButtonStype.point://画点模式  
									// The first dot gets id 0 and becomes selected. Its position
									// is stored in image pixels by dividing by the zoom: with
									// tempzoomX 2, a click at X 100 stores X 50, and PointToTemp
									// reads the temperature at that image pixel.
									if (dotList.Count == 0 && dotList != null) {
										flagDrawingDot = true;
										currentDot = e.Location;
										this.Invalidate(true);
										PointStruct localstruct = new PointStruct();
										localstruct.id = 0;
										localstruct.dist = irAnalyze.IRParaSetup.Dist;
										localstruct.humid = irAnalyze.IRParaSetup.Humid;
										localstruct.reflecTemp = irAnalyze.IRParaSetup.Reflec;
										localstruct.emiss = irAnalyze.IRParaSetup.Emiss;
										localstruct.envTemp = irAnalyze.IRParaSetup.Env;
										localstruct.flagOfSingleChange = false;
										localstruct.point.X = (int)(e.X / tempzoomX);
										localstruct.point.Y = (int)(e.Y / tempzoomY);
										localstruct.isColorChanged = false;
										localstruct.dotLabelColor = selcelcolor;
										localstruct.temperature = irAnalyze.PointToTemp(juBingIndex, (int)(e.X / tempzoomX), (int)(e.Y / tempzoomY));
										dotList.Add(localstruct);
										selectedPointIndex = dotList.Count - 1;
										this.updatePoint();
									} else {
										// Further dots are added only while fewer than 20 exist,
										// so at 20 a click does nothing. A click inside the
										// selected dot's bound marks that dot for dragging
										// instead. New dots take id Count, so ids follow list
										// order.
										if (dotList.Count < 20 && dotList != null) {
											if (IsMouseInSelectedPointBound(selectedPointIndex, e.Location)) {
												flagMouseDownInSelectedPointBound = true;
											} else {
												flagDrawingDot = true;
												currentDot = e.Location;
												this.Invalidate(true);
												this.Cursor = System.Windows.Forms.Cursors.Cross;
												PointStruct localpointstruct = new PointStruct();
												localpointstruct.id = dotList.Count;
												localpointstruct.dist = irAnalyze.IRParaSetup.Dist;
												localpointstruct.emiss = irAnalyze.IRParaSetup.Emiss;
												localpointstruct.humid = irAnalyze.IRParaSetup.Humid;
												localpointstruct.reflecTemp = irAnalyze.IRParaSetup.Reflec;
												localpointstruct.envTemp = irAnalyze.IRParaSetup.Env;
												localpointstruct.flagOfSingleChange = false;
												localpointstruct.point.X = (int)(e.X / tempzoomX);
												localpointstruct.point.Y = (int)(e.Y / tempzoomY);
												localpointstruct.temperature = irAnalyze.PointToTemp(juBingIndex, (int)(e.X / tempzoomX), (int)(e.Y / tempzoomY));
												localpointstruct.dotLabelColor = selcelcolor;
												dotList.Add(localpointstruct);
												selectedPointIndex = dotList.Count - 1;
												this.updatePoint();
											}
										}
									}
									break;
								case curvetoolControl.CurveToolButtonStype.line://画线
									//如果鼠标位置在画好的线条图上且没有更改线条图上的位置,则flag1置位
									if (selectedLineIndex != -1) {
										if (IsMouseDownInSelectedLineBound(selectedLineIndex, e.Location)) {
											flagMouseDownInSelectedLineBound = true;
											oldMovingPoint = e.Location;
										} else {
											flagMouseDownInSelectedLineBound = false;
										}
									}
									if (IsMouseDownInSelectedLineTerminal(selectedLinePoint, e.Location)) {
										flagMouseDownInSelectedLineTerminal = true;
									} else {
										flagMouseDownInSelectedLineTerminal = false;
									}
									if (!flagMouseDownInSelectedLineBound && !flagMouseDownInSelectedLineTerminal) {
										currentLine.start = e.Location;
									}
									break;
								case curvetoolControl.CurveToolButtonStype.rectangle://画矩型
									// The condition reduces to rectList being non-null with at
									// most six entries. Only then is a start point recorded and
									// the cross cursor shown.
									if (rectList != null && rectList.Count == 0 || (rectList != null && rectList.Count > 0 && rectList.Count <= 6)) {
										currentRectStartPoint = e.Location;
										this.Cursor = System.Windows.Forms.Cursors.Cross;
									} else {
										this.Cursor = System.Windows.Forms.Cursors.Default;
									}
									break;
								case curvetoolControl.CurveToolButtonStype.select://选择
									switch (buttonState) {
										case analysisToolButtons.Point://选择点
											// IsMouseCollideExistPoints must assign its out
											// argument before it returns, so selectedPointIndex is
											// replaced even when no dot is hit.
											if (dotList != null && dotList.Count > 0 && IsMouseCollideExistPoints(dotList, e.Location, out	selectedPointIndex)) {
												flagMovingDot = true;
											}
											break;
										case analysisToolButtons.Line://选择线
											//如果鼠标位置在画好的线条图上,则flag1置位
											if (selectedLineIndex != -1) {
												if (IsMouseDownInSelectedLineBound(selectedLineIndex, e.Location)) {
													flagMouseDownInSelectedLineBound = true;
													oldMovingPoint = e.Location;
												} else {
													flagMouseDownInSelectedLineBound = false;
												}
											}
											if (IsMouseDownInSelectedLineTerminal(selectedLinePoint, e.Location)) {
												flagMouseDownInSelectedLineTerminal = true;
											} else {
												flagMouseDownInSelectedLineTerminal = false;
											}
											break;
										case analysisToolButtons.Rectangle://选择矩形
											//如果在方形的框线内按下鼠标左键,则可以对矩形进行拖动
											//如果选中某一个方形,改变其颜色,以示区别
											if (rectList != null && rectList.Count <= 6) {
												// collidedRectIndex is read here but not set in this
												// method. Picking a different rectangle raises it to
												// the top z-index through UpdateRectListZIndex and
												// highlights it. Clicking the rectangle that is
												// already selected just starts a drag from
												// oldMovingRectPoint.
												if (IsMouseInSelectedRectBound(collidedRectIndex, e.Location)) {//如果单击位置在某个方形框线内时,改变当前方形z-Index,使之最大
													if (collidedRectIndex != -1 && collidedRectIndex != selectedRectIndex) {
														selectedRectIndex = collidedRectIndex;
														flagMouseDownInSelectedRectBound = true;
														UpdateRectListZIndex(ref rectList, selectedRectIndex);
														oldMovingRectPoint = e.Location;
														flagHilightRect = true;
														this.Invalidate(true);
														updateRect();
													} else if (collidedRectIndex != -1 && collidedRectIndex == selectedRectIndex) {
														//如果单击位置在选中的方形框线内时,且当前的Z-Index已为最大,进行拖动
														flagMouseDownInSelectedRectBound = true;
														oldMovingRectPoint = e.Location;
														flagHilightRect = true;
														this.Invalidate(true);
													}
												} else {
													flagMouseDownInSelectedRectBound = false;
												}
												//存在被选中的方框
												if (selectedRectIndex != -1) {
													// A hit on a side of the selected rectangle takes
													// priority over a body drag: the side flag is set,
													// the body flag is cleared, and the press point is
													// saved as the resize origin. The out argument
													// selectedRectSide is overwritten on every call.
													if (IsMouseCollideRectangleSide(e.Location, selectedRectIndex, out	selectedRectSide)) {
														flagMouseDownInSelectedRectSide = true;
														flagMouseDownInSelectedRectBound = false;
														oldAdjustingRectSidePoint = e.Location;
													} else {
														flagMouseDownInSelectedRectSide = false;
													}
												}
											}
											break;
									}//toolmode的条件按键
									break;                                   
								case curvetoolControl.CurveToolButtonStype.brokenline:
									// isStartDrawCurve makes this a one-shot: the first press
									// records startCurvePoint and clears the flag, so later
									// presses leave it alone until the flag is set again.
									if (isStartDrawCurve) {
										startCurvePoint = e.Location;
										isStartDrawCurve = false;
									}
									break;
							}
						}//图片存在的判断       
					}//左、右键区分
				}
			}//区分是否为全屏
		}

		/// <summary>
		/// Recomputes the zoom factors as control size over IR image size. For example, a 640x480
		/// control showing a 320x240 image gives 2.0 on both axes. The previous factors are saved
		/// first.
		/// </summary>
		protected override void OnResize(EventArgs e){
			base.OnResize(e);
			tempzoomX_old = tempzoomX;
			tempzoomY_old = tempzoomY;
			tempzoomX = (double)this.Width / irImgWidth;
			tempzoomY = (double)this.Height / irImgHeight;
			// Only the horizontal factor is compared, so a change of height alone does not call
			// UpdateParametersOfSingleLineDataZoom.
			if (tempzoomX != tempzoomX_old) {
				UpdateParametersOfSingleLineDataZoom();
			}

			try{
				//在动态图状态下，针对坐标选择点进行绘制
				if (ButtonState == analysisToolButtons.Default && listViewSelectIndex != -1) {
					Point localPoint = chickpoint[listViewSelectIndex];
					selectPoint = new Point((int)(localPoint.X * tempzoomX), (int)(localPoint.Y * tempzoomY));
				}
			}catch(Exception ex){
				Console.WriteLine("<<< Resize Window Exception: " + ex.Message);
			}
			this.Invalidate(true);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Every key release is written to the console after base handling.
			base.OnKeyUp(e);
			Console.WriteLine("键盘事件");
		}
		#endregion
	}

}
