using System.Drawing;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// ToolLinkingNew class.
	/// Handles the tool to create new links on view.
	/// </summary>
	public class ToolLinkingNew : ToolLinking
	{
		private PointF m_ProjectedPoint;

        public ToolLinkingNew(DiagramView view) : base(view)
		{
		}

		/// <summary>
		/// Called when the tool can start.
		/// </summary>
		/// <returns><code>true</code> if tool can start; otherwise <code>false</code>.</returns>
		public override bool CanStart()
		{
			// Exit if click is a context button.
			if (FirstInput.IsContextButton)
			{
                return false;
			}

			// Exit if the view does not handle linking.
			if (!View.CanLinkObjects())
			{
				return false;
			}

			// Pick the node designer
			PointF point = FirstInput.DocPoint;
			IDiagramNodeDesigner startNode = PickNodeDesigner(point);

			// Assign first node to Node property.
			StartNodeDesigner = startNode;

			// Exit if start node designer is not valid.
			if (startNode == null)
			{
				return false;
			}

			// Project the point on the designer's contour.
			m_ProjectedPoint = startNode.GetProjectedPointInContour(point);
			
			// Pick the port in the designer - can be null
			StartPortDesigner = PickNearestPortDesigner(startNode, m_ProjectedPoint);

			// Check if the picked point is in the node's contour, and check the validity regarding the "from/to" validator.
			return IsPointInDesignerCountour(startNode.DesignerBounds, point, m_ProjectedPoint) && (IsValidFrom(startNode) || IsValidTo(startNode));
		}

		public override void Start()
		{
			base.Start();

			// Start transaction - tool is recording operations.
			StartTransaction();

			// Set the start port
			if (StartPortDesigner != null)
			{
				// Snaps the start to the picked port's center when there is one; otherwise the
				// start is the projected contour point.
				ViewStartPortDesigner = CreatePortInView(StartNodeDesigner, StartPortDesigner.GoObject.Center);
			}
			else
			{
				// Instantiate a port on the projected point
				ViewStartPortDesigner = CreatePortInView(StartNodeDesigner, m_ProjectedPoint);
			}

			// Update link spots, from the start node.
			ToolLinking.SetGoPortLinkSpots((GoPort)ViewStartPortDesigner, StartNodeDesigner.DesignerBounds, true);

			// Set the end port
			// Instantiate a port on the mouse point
			ViewEndPortDesigner = CreatePortInView(StartNodeDesigner, FirstInput.DocPoint);

			// Update link spots, from the start node.
			ToolLinking.SetGoPortLinkSpots((GoPort)ViewEndPortDesigner, StartNodeDesigner.DesignerBounds, false);

			// Create new view link
			if (IsValidFrom(StartNodeDesigner))
			{
				Forwards = true;
				ViewLinkDesigner = CreateLinkInView(ViewStartPortDesigner, ViewEndPortDesigner);
			}
			else
			{
				Forwards = false;
				ViewLinkDesigner = CreateLinkInView(ViewEndPortDesigner, ViewStartPortDesigner);
			}

			View.CursorName = "hand";
		}

		/// <summary>
		/// On mouse up, we create new link on the two ports designers.
		/// </summary>
		public override void DoMouseUp()
		{
			// Check if the mouse is on a node
			IDiagramNodeDesigner newEndNode = EndNodeDesigner;

			if (newEndNode != null)
			{
				// Instantiate the start port designer
				IDiagramPortDesigner fromPortDesigner = StartPortDesigner ?? StartNodeDesigner.CreatePortDesigner(ViewStartPortDesigner.GoObject.Center);
				IDiagramPortDesigner toPortDesigner = EndPortDesigner ?? newEndNode.CreatePortDesigner(ViewEndPortDesigner.GoObject.Center);

                // Create new link on Ports Designers
				IDiagramLinkDesigner newLinkDesigner;
                if (Forwards)
                {
                    newLinkDesigner = View.CreateLink(fromPortDesigner, toPortDesigner) as IDiagramLinkDesigner;
                }
                else
                {
                    newLinkDesigner = View.CreateLink(toPortDesigner, fromPortDesigner) as IDiagramLinkDesigner;
                }

				// Instantiate an undo ability if link created.
				if (newLinkDesigner != null)
				{
					// A non-null result makes StopTransaction keep the changes for undo; null
					// discards them.
					TransactionResult = "New Link";
					View.RaiseLinkCreated(newLinkDesigner.GoObject);
				}
				else
				{
					TransactionResult = null;
				}
			}
			else
			{
				TransactionResult = null;
			}

			StopTool();
		}
	}
}
