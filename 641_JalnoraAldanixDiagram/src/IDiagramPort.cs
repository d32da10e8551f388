/*
 * Contract for a port: a settable id and owning node, plus the links attached to it, either all of
 * them or split by direction, with their counts.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram
{
	public interface IDiagramPort
	{
		int Id { get; set; }
		IDiagramNode Node { get; set; }
        int LinksCount { get; }
        int IncomingLinksCount { get; }
        int OutgoingLinksCount { get; } 
        IEnumerable<IDiagramLink> Links { get; }
        IEnumerable<IDiagramLink> IncomingLinks { get; }
        IEnumerable<IDiagramLink> OutgoingLinks { get; }
	}
}
