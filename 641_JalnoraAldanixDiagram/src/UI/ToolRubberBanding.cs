/*
 * Rubber-band selection that starts only after a drag beyond the drag size, beginning in empty
 * space or inside an object's hollow area. If the drag stays small, it behaves like a click.
 */
using System.Drawing;
using System.Windows.Forms;

using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class ToolRubberBanding : GoToolRubberBanding
	{
		public ToolRubberBanding(GoView view) : base(view)
		{
		}

		public override bool CanStart()
		{
			if (!View.CanSelectObjects())
				return false;

			if (LastInput.IsContextButton)
				return false;

			if(!IsBeyondDragSize())
				return false;

			GoObject obj = View.PickObject(true, false, FirstInput.DocPoint, true);
			if (obj == null)
				return true;

			IHollowObject hollow = obj as IHollowObject;
			// A press inside an object's hollow area counts as a press on empty space.
			if (hollow != null && hollow.IsInHollowArea(FirstInput.DocPoint))
				return true;

			return false;
		}

		public override void DoRubberBand(Rectangle box)
		{
			if (!IsBeyondDragSize())
			{
				// A small drag selects and clicks at the last input point instead of selecting a
				// rectangle.
				DoSelect(LastInput);
				DoClick(LastInput);
			}
			else
			{
				RectangleF r = View.ConvertViewToDoc(box);
				View.SelectInRectangle(r);
			}
		}
	}
}
