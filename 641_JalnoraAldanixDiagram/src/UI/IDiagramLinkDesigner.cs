// Written from its callers: DiagramLinkDesigner implements it; ToolLinking, ToolRelinking and DiagramViewDocument use
// it as a link between port designers (IGoLink's ends and nodes) with a model element (IGraphicalElementDesigner).
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IDiagramLinkDesigner : IGoLink, IGraphicalElementDesigner
	{
	}
}
