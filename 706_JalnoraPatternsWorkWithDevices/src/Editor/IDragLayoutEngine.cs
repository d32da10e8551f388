/*
 * Declares how a layout engine turns a point and the dragged controls into two results for a
 * container: the rectangle of the drop cell and the insert position.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IDragLayoutEngine
	{
		Rectangle GetDropCellRectangle(object container, Point pt, IEnumerable<Control> dragControls);
		InsertPosition GetDropPosition(object container, Point pt, IEnumerable<Control> dragControls);
	}
}
