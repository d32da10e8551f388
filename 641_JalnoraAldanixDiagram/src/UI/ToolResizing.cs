/*
 * Resize tool that closes any radial menu when a resize begins. For links, it turns off node
 * avoidance and sets end-only adjustment after each resize step.
 */
using Northwoods.Go;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class ToolResizing : GoToolResizing
	{
		public ToolResizing(GoView view) : base(view)
		{
		}

		public override void Start()
		{
			base.Start();

			DiagramView diagramView = this.View as DiagramView;
			if (diagramView != null)
				diagramView.HideCurrentRadialMenu();
		}

		public override void DoResizing(GoInputState evttype)
		{
			base.DoResizing(evttype);

			GoObject current = this.CurrentObject;
            
            // Both link kinds get the same settings, applied again after every call to the base
            // resizing step.
            if( current is GoLink )
            {
                ( (GoLink) current ).AvoidsNodes = false;
                ( (GoLink) current ).AdjustingStyle = GoLinkAdjustingStyle.End;
			}
			else if( current is GoLabeledLink )
			{
				( (GoLabeledLink) current ).AvoidsNodes = false;
				( (GoLabeledLink) current ).AdjustingStyle = GoLinkAdjustingStyle.End;
			}
		}

		public override IGoHandle PickResizeHandle(PointF dc)
		{
			return View.PickObject(true, true, dc, true) as IGoHandle;
		}
	}
}
