/*
 * An IPosition that also carries the integer id of a diagram element.
 */
using Jalnora.Common.Location;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
	public interface IDiagramElementPosition : IPosition 
	{
		int ElementId { get; }
	}
}
