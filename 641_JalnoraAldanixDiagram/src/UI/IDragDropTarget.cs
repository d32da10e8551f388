/*
 * Drop target contract: hit-testing a point, handling drag-over and drop in a view with an
 * external flag, and handling drag-leave.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IDragDropTarget
	{
		bool IsInDropArea(PointF point);
		void OnDragOver(DragEventArgs args, DiagramView view, bool external);
		bool OnDropOver(DragEventArgs args, DiagramView view, bool external);
		void OnDragLeave();
	}
}
