/*
 * Declares drag-and-drop handlers that take Windows Forms drag event arguments, while leaving the
 * drop area takes none.
 */
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IDragControlDesigner
	{
		void DoDragEnter(DragEventArgs e);
		void DoDragOver(DragEventArgs e);
		void DoDragDrop(DragEventArgs e);
		void DoDragLeave();
	}
}
