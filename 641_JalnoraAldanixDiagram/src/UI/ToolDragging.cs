// Written from its callers: DiagramView puts it in place of the dragging tool and reads StartDragBounds, which
// nothing else fills, when a selection is dropped on the background; the other tools close the radial menu on start.
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// Dragging tool that closes the radial menu when it starts and records where each selected
	/// object was, so a drop on the background can place the objects from there.
	/// </summary>
	public class ToolDragging : GoToolDragging
	{
		public ToolDragging(DiagramView view) : base(view)
		{
		}

		public override void Start()
		{
			base.Start();

			DiagramView diagramView = (DiagramView)this.View;
			diagramView.HideCurrentRadialMenu();
			diagramView.StartDragBounds.Clear();
			foreach (GoObject obj in this.Selection)
				diagramView.StartDragBounds[obj] = obj.Bounds;
		}
	}
}
