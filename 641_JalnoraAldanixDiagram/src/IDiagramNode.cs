/*
 * Contract for a graph node: an id, a port collection changed through AddPort and RemovePort, and
 * link counts, neighbour nodes and links, each split by direction.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram
{
	public interface IDiagramNode
	{
        int Id { get; }
		IEnumerable<IDiagramPort> Ports { get; }
        int LinksCount { get; }
        int IncomingLinksCount { get; }
        int OutgoingLinksCount { get; } 
		IEnumerable<IDiagramNode> DestinationNodes { get; }
		IEnumerable<IDiagramNode> SourceNodes { get; }
		IEnumerable<IDiagramLink> IncomingLinks { get; }
		IEnumerable<IDiagramLink> OutgoingLinks { get; }

		void AddPort(IDiagramPort port);
		bool RemovePort(IDiagramPort port);
        IDiagramPort GetPortById(int id);
	}
}
