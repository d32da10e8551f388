/*
 * A Go node that is also a graphical designer, resolving the designer used for linking and the
 * port designers found by model id or created at a point.
 */
using System.Drawing;

using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IDiagramNodeDesigner : IGoNode, IGraphicalElementDesigner
	{
		IDiagramNodeDesigner GetNodeDesignerForLinking ();
		IDiagramPortDesigner GetPortDesignerByModelId (int id);
		IDiagramPortDesigner CreatePortDesigner (PointF position);
	}
}
