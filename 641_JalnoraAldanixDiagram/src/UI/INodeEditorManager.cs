/*
 * Opens, looks up and closes node editors per designer, using CreateMethod factories registered
 * for designer types.
 */
using System;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface INodeEditorManager
	{
		INodeEditor Edit(IDiagramNodeDesigner designer);
		void RegisterEditableNode(Type designerType, CreateMethod factory);

		void CloseAll();
		void Close(IDiagramNodeDesigner designer);
		bool IsOpenForDesigner(IDiagramNodeDesigner element);
		INodeEditor GetEditor(IDiagramNodeDesigner designer);
	}
}
