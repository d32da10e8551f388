/*
 * Click selection that treats hollow areas as empty space and applies modifier keys.
 */
using System.Windows.Forms;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class ToolSelecting : GoToolSelecting
	{
		public ToolSelecting(DiagramView view) : base(view)
		{
		}

		public override void DoSelect(GoInputEventArgs evt)
		{
			CurrentObject = View.PickObject(true, false, evt.DocPoint, true);
			IHollowObject hollow = CurrentObject as IHollowObject;
			// A click in a hollow area picks nothing.
			if (hollow != null && hollow.IsInHollowArea(evt.DocPoint))
				CurrentObject = null;
			
			if (CurrentObject != null)
			{
				// Control toggles, Shift adds, and neither replaces the selection. A click on
				// empty space clears the selection only when no modifier is held.
				if (evt.Control)
					Selection.Toggle(CurrentObject);
				else if (evt.Shift)
					Selection.Add(CurrentObject);
				else
					Selection.Select(CurrentObject);
			}
			else if (!evt.Control && !evt.Shift)
			{
				Selection.Clear();
			}
		}
	}
}
