/*
 * Responsive layout for the canvas table, with a vertical preference, removal of empty cells, and
 * 10 pixel outer and 5 pixel inner margins.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class CanvasTableLayoutEngine : ResponsiveLayoutEngine
	{
		protected override bool PreferVertical
		{
			get { return true; }
		}

		public override bool RemoveEmptyCells
		{
			get
			{
				return true;
			}
		}

		protected override Rectangle GetMargins(bool firstRow, bool lastRow, bool firstColumn, bool lastColumn)
		{
			int left = firstColumn ? 10 : 5;
			int right = lastColumn ? 10 : 5;
			int top = firstRow ? 10 : 5;
			int bottom = lastRow ? 10 : 5;
			// Width and height hold right - left and bottom - top, e.g. 5 - 10 = -5 for a first,
			// non-last column.
			return new Rectangle(left, top, right - left, bottom - top);
		}
	}
}
