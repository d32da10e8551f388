/*
 * Draws and selects rows of a responsive table in a WinForms designer surface. The table takes its
 * row bottoms and column positions from its ResponsiveLayoutEngine, then uses them both to paint
 * dashed grid lines and to find which row a click falls in. A mouse down picks a child of the
 * pattern element held in Tag as the selected row, and the row's attributes then become the
 * table's Properties. The companion designer adds a glyph that outlines that selected row, with
 * corner handles, while the table itself is selected in the designer.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Patterns.Objects;
using Bitmap = System.Drawing.Bitmap;
using Jalnora.Common.Controls;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.ComponentModel.Designer(typeof(ResponsiveTableControlDesigner))]
	public class ResponsiveTable : Table
	{
		/// <summary>
		/// Supplies every row and column coordinate used for painting, hit testing and row
		/// rectangles, so all three stay consistent with the last layout.
		/// </summary>
		ResponsiveLayoutEngine m_LayoutEngine = new ResponsiveLayoutEngine();
		/// <summary>
		/// Child element of Tag chosen by OnMouseDown; null means the table itself is selected and
		/// Properties describes the table.
		/// </summary>
		PatternInstanceElement m_SelectedRowElement;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			using (Pen pen = new Pen(GetForeColor(this)))
			{
				e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));

				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				int x = 0;
				int row = 0;
				// GetRows yields each row's bottom y in order. x counts rows so GetColumns gets
				// the index of the current row, and each column line runs from the previous row's
				// bottom down to this row's bottom.
				foreach (int r in m_LayoutEngine.GetRows())
				{
					foreach (int c in m_LayoutEngine.GetColumns(x++))
						e.Graphics.DrawLine(pen, c, row, c, r);
					row = r;
					e.Graphics.DrawLine(pen, 0, r, Width, r);
				}
			}
		}

		public override LayoutEngine LayoutEngine
		{
			get { return m_LayoutEngine; }
		}

		/// <summary>
		/// Walks the cumulative row bottoms until the count runs out. With bottoms 40 and 90, row 1
		/// passes the first bottom (top becomes 40) and returns (0, 40, Width, 50). An index past
		/// the last row returns Rectangle.Empty.
		/// </summary>
		public Rectangle GetRowRectangle(int row)
		{
			int top = 0;
			foreach (int bottom in m_LayoutEngine.GetRows())
			{
				if (--row < 0)
				{
					return new Rectangle(0, top, Width, bottom - top);
				}
				top = bottom;
			}
			return Rectangle.Empty;
		}

		public Rectangle SelectedRowRectangle
		{
			get
			{
				if (m_SelectedRowElement != null)
				{
					var rc = GetRowRectangle(m_SelectedRowElement.Index);
					if (!rc.IsEmpty)
					{
						// Shrinks each side by 9 pixels, so a 100x50 row becomes an 82x32 area
						// starting 9 pixels in. Both the glyph outline and the click test use this
						// inner area.
						rc.Inflate(-9, -9);
						return rc;
					}
				}
				return Rectangle.Empty;
			}
		}

		public PatternInstanceElement SelectedRowElement
		{
			get { return m_SelectedRowElement; }
			set { m_SelectedRowElement = value; Invalidate(); }
		}

		/// <summary>
		/// The row is first chosen from the cell position under the point and then dropped again if
		/// the point lies outside the inset rectangle, so a click in the 9-pixel border clears the
		/// selection instead of selecting the row.
		/// </summary>
		public void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point pt = PointToClient(e.Location);
			var pos = GetCellPositionAtPoint(pt);
			PatternInstanceElement elem = Tag as PatternInstanceElement;
			if (elem != null && pos.Row < elem.Children.Count)
			{
				SelectedRowElement = elem.Children[pos.Row];
				if (!SelectedRowRectangle.Contains(pt))
					SelectedRowElement = null;
			}
			else
				SelectedRowElement = null;
		}

		public override string TableType
		{
			get { return "Responsive"; }
		}

		public override void SortControls()
		{
			m_LayoutEngine.ClearRowColumnChanges();
		}

		/// <summary>
		/// While a row is selected, the property grid edits that row element's attributes rather
		/// than the table.
		/// </summary>
		public override object Properties
		{
			get
			{
				if (SelectedRowElement != null)
					return SelectedRowElement.Attributes;
				return new ControlProperties(Resources.Strings.ResponsiveTableType, this);
			}
		}
	}

	public class ResponsiveTableControlDesigner : TableControlDesigner
	{
		/// <summary>
		/// Adorner that outlines SelectedRowRectangle in adorner-window coordinates. It paints only
		/// while the table is selected in the designer.
		/// </summary>
		class RowSelectionGlyph : Glyph
		{
			BehaviorService m_BehaviorService;
			ResponsiveTable m_Control;
			const int SQUARE_HALF = 3;
			const int SQUARE = 2 * SQUARE_HALF;
			bool m_Enabled;

			public RowSelectionGlyph(BehaviorService behaviorService, ResponsiveTable control)
				: base(null)
			{
				m_BehaviorService = behaviorService;
				m_Control = control;
			}

			/// <summary>
			/// Asks the site's ISelectionService whether this table is currently selected. An
			/// unsited control counts as not selected.
			/// </summary>
			bool Enabled
			{
				get
				{
					if (m_Control.Site == null)
						return false;
					ISelectionService selection = m_Control.Site.GetService(typeof(ISelectionService)) as ISelectionService;
					return selection.GetComponentSelected(m_Control);
				}
			}

			public override void Paint(PaintEventArgs pe)
			{
				m_Enabled = Enabled;
				if (!m_Enabled)
					return;

				Rectangle bounds = Bounds;
				if (bounds.IsEmpty)
					return;

				Graphics g = pe.Graphics;
				using (Pen pen = new Pen(Color.Gray))
				{
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
					g.DrawRectangle(pen, bounds);

					// Each 6x6 handle is centred on one corner of the outline, because SQUARE_HALF
					// is subtracted from the corner coordinates.
					Rectangle r1 = new Rectangle(bounds.X - SQUARE_HALF, bounds.Y - SQUARE_HALF, SQUARE, SQUARE);
					Rectangle r2 = new Rectangle(bounds.X + bounds.Width - SQUARE_HALF, bounds.Y - SQUARE_HALF, SQUARE, SQUARE);
					Rectangle r3 = new Rectangle(bounds.X + bounds.Width - SQUARE_HALF, bounds.Y + bounds.Height - SQUARE_HALF, SQUARE, SQUARE);
					Rectangle r4 = new Rectangle(bounds.X - SQUARE_HALF, bounds.Y + bounds.Height - SQUARE_HALF, SQUARE, SQUARE);

					g.FillRectangle(Brushes.White, r1);
					g.FillRectangle(Brushes.White, r2);
					g.FillRectangle(Brushes.White, r3);
					g.FillRectangle(Brushes.White, r4);

					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					g.DrawRectangle(pen, r1);
					g.DrawRectangle(pen, r2);
					g.DrawRectangle(pen, r3);
					g.DrawRectangle(pen, r4);
				}
			}

			public override System.Drawing.Rectangle Bounds
			{
				get
				{
					// The row rectangle is in the table's client coordinates, so it is offset by
					// the table's origin in the adorner window. Width and height drop by 1 so
					// DrawRectangle stays inside the inset area.
					Point pt = m_BehaviorService.ControlToAdornerWindow(m_Control);
					var rc = m_Control.SelectedRowRectangle;
					if (!rc.IsEmpty)
						return new Rectangle(pt.X + rc.X, pt.Y + rc.Y, rc.Width - 1, rc.Height - 1);
					return rc;
				}
			}

			/// <summary>
			/// Returning null means the glyph never claims a hit, so mouse input still reaches the
			/// table and OnMouseDown can change the row.
			/// </summary>
			public override Cursor GetHitTest(Point p)
			{
				return null;
			}
		}

		/// <summary>
		/// Adds the row glyph only when the table has some form of selection; the base glyphs are
		/// returned unchanged otherwise.
		/// </summary>
		public override GlyphCollection GetGlyphs(GlyphSelectionType selectionType)
		{
			GlyphCollection glyphs = base.GetGlyphs(selectionType);

			if (selectionType == GlyphSelectionType.NotSelected)
				return glyphs;

			glyphs.Insert(0, new RowSelectionGlyph(BehaviorService, (ResponsiveTable)Control));

			return glyphs;
		}
	}
}
