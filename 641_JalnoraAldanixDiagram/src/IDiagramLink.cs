/*
 * A link between two nodes, with read-only end nodes and settable end ports.
 */
namespace Jalnora.Aldanix.Diagram
{
	public interface IDiagramLink
	{
        int Id { get; }
		IDiagramNode From { get; }
		IDiagramNode To { get; }
		IDiagramPort FromPort { get; set; }
		IDiagramPort ToPort { get; set; }
	}
}
