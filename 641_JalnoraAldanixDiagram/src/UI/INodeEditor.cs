/*
 * An editor opened for one node designer that can be activated and closed, and that raises Closed.
 */
using System;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface INodeEditor
	{
		void Activate();
		event EventHandler Closed;
		IDiagramNodeDesigner Designer { get; }
		void Close();
	}
}
