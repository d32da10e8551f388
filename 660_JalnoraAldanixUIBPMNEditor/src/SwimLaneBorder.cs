/*
 * A rectangle shape whose resizing is governed by its parent SwimLaneDesigner. A drag is held to
 * the designer's minimum size and then grown to cover the designer's minimum border rectangle. The
 * result is applied live or shown as an XOR outline that is only committed on Finish. Selection
 * handles sit 6 units outside the bounds: corner handles whenever resizing is allowed, side
 * handles only when reshaping is allowed too, and a resize marquee when the selection is a
 * DiagramSelection. Removing the handles also clears that marquee.
 */
using System.Drawing;
using Northwoods.Go;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[System.Serializable]
	public class SwimLaneBorder : Jalnora.Aldanix.Diagram.UI.RectangleShape
	{
		/// <summary>
		/// Null when the parent is not a SwimLaneDesigner.
		/// </summary>
		private SwimLaneDesigner Designer { get { return Parent as SwimLaneDesigner; } }

        public override void DoResize(GoView view, RectangleF origRect, PointF newPoint, int whichHandle, GoInputState evttype, SizeF min, SizeF max)
		{
			SwimLaneDesigner designer = Designer;
			// Without a designer the resize is ignored and the bounds stay as they were.
			if (designer == null)
			{
				return;
			}
			// The min passed in by the caller is replaced by the designer's own minimum.
			min = designer.ComputeMinSize();
			// The last argument allows non-proportional reshaping, and holding Shift turns it off
			// for this drag.
			RectangleF newRect = ComputeResize(origRect, newPoint, whichHandle, min, max, CanReshape() && view.CanReshapeObjects() && !view.LastInput.Shift);
			RectangleF minRect = designer.ComputeMinBorder();
			if (minRect != RectangleF.Empty)
			{
                // Union can only grow the rectangle: newRect (0,0,100,50) with minRect
                // (0,0,120,40) gives (0,0,120,50), so the border never shrinks past the designer's
                // minimum border.
                newRect = RectangleF.Union(newRect, minRect);
			}
			if (ResizesRealtime)
			{
				Bounds = newRect;
			}
			else
			{
                Rectangle viewrect = view.ConvertDocToView(newRect);
				// The outline is redrawn on every drag event, and the second argument is false on
				// Finish so the last box is not left drawn.
				view.DrawXorBox(viewrect, evttype != GoInputState.Finish);
				if (evttype == Northwoods.Go.GoInputState.Finish)
				{
					Bounds = newRect;
				}
			}
		}

        public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			if (selectedObj == null)
			{
				return;
			}
			RemoveSelectionHandles(sel);
			GoView vw = sel.View;
			// With no view, resizing and reshaping both count as allowed.
			bool resizingAllowed = vw == null || vw.CanResizeObjects();
			bool reshapingAllowed = vw == null || vw.CanReshapeObjects();
			if (!CanResize() || !resizingAllowed)
			{
				sel.CreateBoundingHandle(this, selectedObj);
				return;
			}
            RectangleF r = Bounds;
            Jalnora.Aldanix.Diagram.UI.DiagramSelection sel2 = sel as Jalnora.Aldanix.Diagram.UI.DiagramSelection;
			if (sel2 != null)
			{
				var innerRect = r;
				// Inflating by 6 on each side makes the marquee pass through the handle positions
				// computed below.
				innerRect.Inflate(new Size(6,6));
				sel2.CreateResizeMarquee(this, innerRect); 
			}
			// Handles sit 6 units outside the bounds: for r = (10,20,100,40) this gives left 4,
			// right 116, top 14, bottom 66, middleX 60, middleY 40.
			float left = r.X - 6f;
			float middleX = r.X + r.Width / 2f;
			float right = r.X + r.Width + 6f;
			float top = r.Y - 6f;
			float middleY = r.Y + r.Height / 2f;
			float bottom = r.Y + r.Height + 6f;
			// Corner handles use ids 2, 4, 8 and 16, and side handles use 32, 64, 128 and 256.
			sel.CreateResizeHandle(this, selectedObj, new PointF(left, top), 2, true);
			sel.CreateResizeHandle(this, selectedObj, new PointF(right, top), 4, true);
			sel.CreateResizeHandle(this, selectedObj, new PointF(right, bottom), 8, true);
			sel.CreateResizeHandle(this, selectedObj, new PointF(left, bottom), 16, true);
			if (CanReshape() & reshapingAllowed)
			{
				sel.CreateResizeHandle(this, selectedObj, new PointF(middleX, top), 32, true);
				sel.CreateResizeHandle(this, selectedObj, new PointF(right, middleY), 64, true);
				sel.CreateResizeHandle(this, selectedObj, new PointF(middleX, bottom), 128, true);
				sel.CreateResizeHandle(this, selectedObj, new PointF(left, middleY), 256, true);
			}
		}

		public override void RemoveSelectionHandles(GoSelection sel)
		{
			// The marquee is tracked apart from the base handles, so it has to be removed on its
			// own.
			base.RemoveSelectionHandles(sel);
			Jalnora.Aldanix.Diagram.UI.DiagramSelection sel2 = sel as Jalnora.Aldanix.Diagram.UI.DiagramSelection;
			if (sel2 != null)
			{
				sel2.RemoveResizeMarquee(this);
			}
		}
	}
}
