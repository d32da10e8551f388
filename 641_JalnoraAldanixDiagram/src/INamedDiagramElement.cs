/*
 * An element whose name can be read and assigned.
 */
namespace Jalnora.Aldanix.Diagram
{
	public interface INamedDiagramElement
	{
		string ElementName { get; set; }
	}
}
