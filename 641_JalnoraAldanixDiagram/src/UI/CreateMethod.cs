/*
 * Factory that builds a node editor, registered through INodeEditorManager.RegisterEditableNode.
 */
namespace Jalnora.Aldanix.Diagram.UI
{
	public delegate INodeEditor CreateMethod(INodeEditorManager manager, IDiagramNodeDesigner designer);
}
