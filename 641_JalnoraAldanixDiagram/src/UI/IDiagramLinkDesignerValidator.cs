/*
 * Decides whether a link may start at a node designer, end at one, or join two given ones.
 */
namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IDiagramLinkDesignerValidator
	{
		bool IsValidFrom(IDiagramNodeDesigner fromDesigner);
		bool IsValidTo(IDiagramNodeDesigner toDesigner);
		bool IsValid(IDiagramNodeDesigner fromDesigner, IDiagramNodeDesigner toDesigner);
	}
}
