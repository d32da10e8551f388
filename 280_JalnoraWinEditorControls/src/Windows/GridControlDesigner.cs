using System;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using System.Runtime.InteropServices;

namespace Jalnora.WinEditor.Controls.Windows
{
	/// <summary>
	/// Custom ControlDesigner.
	/// Provides resizing for grid columns and horizontal scrolling
	/// </summary>
	public class GridControlDesigner : ControlDesigner
	{

		#region DllImport
		/// <summary>
		/// Lets the designer resize grid columns by dragging near a header's right edge, and scroll
		/// by dragging the horizontal scrollbar thumb or clicking its arrows and track.
		/// </summary>
		enum SystemMetric
		{
			SM_CXHSCROLL = 21,          // width of the arrow on a horizontal scrolling bar
		}

		[DllImport("user32.dll")]
		private static extern int GetSystemMetrics(SystemMetric smIndex);

		/// <summary>
		/// Width of the arrow at the end of a horizontal scrollbar, which is the same
		/// width as the vertical scrollbar
		/// </summary>
		private int SCROLL_ARROW_WIDTH
		{
			get
			{
				return GetSystemMetrics(SystemMetric.SM_CXHSCROLL);
			}
		}
		#endregion

		private const int DRAG_WIDTH = 16;
		private const int SELECT_COLUMN_WIDTH = 43;
		/// <summary>
		/// Minimum thumb width used in the computation, so a very wide grid still gets a thumb that
		/// can be hit.
		/// </summary>
		private const int VISIBLE_VIRTUAL_MIN = 14;

		/// <summary>
		/// Negative codes returned by CursorColumn. Values 0 and above are indexes of visible
		/// columns.
		/// </summary>
		const int COLUMN_BASE = -1;
		const int COLUMN_SCROLL = -2;
		const int COLUMN_NONE = -3;

		int m_DragColumn = COLUMN_BASE;
		int m_DragDifference;
		int m_DragStartWidth;

		private double m_DragScrollRatio;
		private double m_DragScrollValue;

		protected override void OnMouseDragBegin(int x, int y)
		{
			// COLUMN_BASE is handed to the standard designer so the grid itself can be moved.
			m_DragColumn = CursorColumn(new Point(x, y));
			if (m_DragColumn == -1)
			{
				base.OnMouseDragBegin(x, y);
				return;
			}

			//Drag start is on the Horizontal Scroll bar
			if (m_DragColumn == COLUMN_SCROLL)
			{
				GridControl grid = (GridControl)Control;
				int offset = grid.HorizontalScrollingOffset;
				int maxValue = grid.GridHorizontalScrollBar.Maximum;
				// Thumb size and position are recomputed from scroll geometry to hit-test the
				// thumb. Example: width 443 and Maximum 800 give residualSpace 400 and
				// totalColRest 400. With 17-pixel arrows, the track is 409, the thumb 204.5 and
				// fillWidth 204.5.
				int residualSpace = grid.Width - SELECT_COLUMN_WIDTH;
				int totalColRest = maxValue - residualSpace;
				double totalWidthWScrollBArs = grid.Width - SCROLL_ARROW_WIDTH * 2;
				double scrollValWidth = residualSpace * totalWidthWScrollBArs / maxValue; //Scrollbar visible width
				if (scrollValWidth < VISIBLE_VIRTUAL_MIN)
					scrollValWidth = VISIBLE_VIRTUAL_MIN;

				double fillWidth = totalWidthWScrollBArs - scrollValWidth; //Not visible width, that's the width I have to move.
				Rectangle scrollBarRect = grid.GridHorizontalScrollBar.Bounds;
				scrollBarRect.X = (int)Math.Floor((double)SCROLL_ARROW_WIDTH + offset * fillWidth / (double)totalColRest);
				scrollBarRect.Width = (int)Math.Ceiling(scrollValWidth);
				System.Drawing.Point ptScreen = grid.PointToClient(new Point(x, y));

				if (scrollBarRect.Contains(ptScreen)) // On the scroller
				{
					// Turns mouse X into offset so that offset = m_DragScrollValue + x * ratio.
					// This stays linear with the pointer while dragging.
					m_DragScrollRatio = ((double)totalColRest / fillWidth);
					m_DragScrollValue = offset - x * m_DragScrollRatio;
				}
				else //on the arrows.
				{
					// A click off the thumb scrolls once, and the drag then does nothing further.
					// The offset is clamped at 0 but not at the maximum.
					m_DragColumn = COLUMN_NONE; //None picked, clicked in the scroll bar arrows or outside the middle of the scrollbar
					if (ptScreen.X <= scrollBarRect.Left) //On the negative area.
					{
						if (ptScreen.X <= SCROLL_ARROW_WIDTH) //On the left arrow.
						{
							offset -= grid.GridHorizontalScrollBar.SmallChange;
						}
						else //On the left scroller part.
						{
							offset -= grid.GridHorizontalScrollBar.LargeChange;
						}
					}
					else if (ptScreen.X >= grid.Width - SCROLL_ARROW_WIDTH) //On the right arrow.
					{
						offset += grid.GridHorizontalScrollBar.SmallChange;
					}
					else //On the right scroller part.
					{
						offset += grid.GridHorizontalScrollBar.LargeChange;
					}

					grid.HorizontalScrollingOffset = Math.Max(0, offset);
				}
			}
			else
			{
				if (m_DragColumn >= 0)
				{
					GridControl grid = (GridControl)Control;
					// The starting width is kept to restore it on cancel or leave. The difference
					// keeps the edge at the same distance from the pointer.
					m_DragStartWidth = grid.Columns[m_DragColumn].Width;
					m_DragDifference = grid.Columns[m_DragColumn].Width - x;
				}
			}
		}


		/// <summary>
		/// Returns the column whose right-edge band, DRAG_WIDTH wide and centred on the border,
		/// contains the point. Otherwise it returns COLUMN_SCROLL when below the last visible
		/// header row, and COLUMN_BASE elsewhere.
		/// </summary>
		private int CursorColumn(Point ptScreen)
		{
			GridControl grid = (GridControl)Control;
			Point user = grid.PointToClient(ptScreen);

			//Default grid bottom.
			int gridHeaderBottom = grid.Bottom;

			for (int i = 0; i < grid.ColumnCount; i++)
			{
				Rectangle rect = grid.GetColumnDisplayRectangle(i, false);
				if (!rect.IsEmpty)
				{
					rect.X += rect.Width - DRAG_WIDTH / 2;
					rect.Width = DRAG_WIDTH;
					gridHeaderBottom = rect.Bottom;
					if (rect.Contains(user))
					{
						return i;
					}
				}
			}
			if (gridHeaderBottom < grid.Bottom && user.Y > gridHeaderBottom) //By default is Grid Bottom coordinate.
				return COLUMN_SCROLL;
			else
				return COLUMN_BASE;
		}

		protected override void OnSetCursor()
		{
			int nColumn = CursorColumn(Cursor.Position);
			if (nColumn == COLUMN_BASE)
				base.OnSetCursor();
			else if (nColumn == COLUMN_SCROLL) //Horizontal scroll bar cursor.
				Cursor.Current = Cursors.Arrow;
			else if (nColumn >= 0)
				Cursor.Current = Cursors.SizeWE;
			else
				Cursor.Current = Cursors.Default;
		}

		protected override ControlBodyGlyph GetControlGlyph(GlyphSelectionType selectionType)
		{
			return base.GetControlGlyph(selectionType);
		}

		public override GlyphCollection GetGlyphs(GlyphSelectionType selectionType)
		{
			return base.GetGlyphs(selectionType);
		}

		protected override void OnMouseHover()
		{
			return;
		}

		protected override void OnMouseDragMove(int x, int y)
		{
			if (m_DragColumn == COLUMN_BASE)
			{
				base.OnMouseDragMove(x, y);
				return;
			}
			//Test if nColumn is page Scroll, in that case move the scroll to the X Value.
			if (m_DragColumn == COLUMN_SCROLL)
			{
				GridControl grid = (GridControl)Control;
				int newOffset = (int)Math.Round(m_DragScrollValue + x * m_DragScrollRatio);
				if (newOffset <= 0)
					grid.HorizontalScrollingOffset = 0;
				else
					grid.HorizontalScrollingOffset = newOffset;
			}
			else
			{
				//Update difference
				if (m_DragColumn >= 0)
				{
					GridControl grid = (GridControl)Control;
					grid.Columns[m_DragColumn].Width = m_DragDifference + x;
				}
			}
		}

		protected override void OnMouseLeave()
		{
			base.OnMouseLeave();
			// The width is reset when the pointer leaves during a column drag, but m_DragColumn is
			// kept.
			if (m_DragColumn >= 0)
			{
				GridControl grid = (GridControl)Control;
				grid.Columns[m_DragColumn].Width = m_DragStartWidth;
			}
		}

		protected override void OnMouseDragEnd(bool cancel)
		{
			if (m_DragColumn == COLUMN_BASE)
			{
				base.OnMouseDragEnd(cancel);
				return;
			}
			//Do not update scroll position in any case.
			if (m_DragColumn >= 0)
			{
				GridControl grid = (GridControl)Control;
				if (cancel)
				{
					grid.Columns[m_DragColumn].Width = m_DragStartWidth;
				}
				else
				{
					// Grid column indexes count only visible columns, so the matching
					// PropertiesObject is found by counting visible ones in the same order as
					// OnColumnsChanged.
					int i = 0;
					foreach (IGridColumn col in ((GridControlProperties)grid.Properties).Columns)
					{
						PropertiesObject props = col.PropertyObject as PropertiesObject;
						if (props != null && props.GetPropertyValue<bool>("visible"))
						{
							if (i == m_DragColumn)
							{
								props.SilentSetPropertyValue("Width", grid.Columns[i].Width);
								grid.Editor.DocumentChanged(null);
								break;

							}
							i++;
						}
					}
				}
				// Scroll and no-pick drags leave m_DragColumn unchanged until the next drag
				// begins.
				m_DragColumn = COLUMN_BASE;
			}
		}

	}
}
