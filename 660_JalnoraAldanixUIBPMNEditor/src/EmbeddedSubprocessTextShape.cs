/*
 * Background shape for an embedded sub-process whose resize can never leave out the border
 * computed by the owning sub-process designer.
 */
using System;
using System.Drawing;
using Northwoods.Go;
using Jalnora.Aldanix.Diagram.UI;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class EmbeddedSubprocessTextShape : DecoratedTextShape
	{
		/// <summary>
		/// The resized rectangle is unioned with the grandparent's border, so an empty border
		/// leaves it unchanged. Holding Shift prevents reshaping. Without realtime resizing, an XOR
		/// box is drawn until Finish applies the bounds.
		/// </summary>
		public override void DoResize(GoView view, RectangleF origRect, PointF newPoint, int whichHandle, GoInputState evttype, SizeF min, SizeF max)
		{
			RectangleF tempRect = ComputeResize(origRect, newPoint, whichHandle, min, max, CanReshape() && view.CanReshapeObjects() && !view.LastInput.Shift);
			RectangleF border = ((EmbeddedSubProcessDesigner)this.Parent.Parent).ComputeBorder();
			if (border != RectangleF.Empty)
				tempRect = RectangleF.Union(tempRect, border);
			if (this.ResizesRealtime)
				this.Bounds = tempRect;
			else
			{
				Rectangle boxRect = view.ConvertDocToView(tempRect);
				view.DrawXorBox(boxRect, (evttype != GoInputState.Finish));
				if (evttype == GoInputState.Finish)
					this.Bounds = tempRect;
			}
		}
	}
}
