/*
 * Provides a designer control for a grid: a "GRID" label at the top with an ILayoutTable below it,
 * sized to fill the remaining height. Outside web layouts it paints a small triangle at the top
 * right. When the element has more than one child, it also paints the selected named-layout name
 * to the left of that triangle, and NamedLayoutRect reports the area these take. Setting MainTable
 * subscribes to the table's back color, so the grid's colors and paint brush follow it.
 * TableElement resolves the selected named layout's element from the Tag element when none has
 * been set.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class Grid : UserControl, ILayoutContainer, ILayoutControl, ILayoutCustomProperties, ILayoutTableContainer
	{
		/// <summary>
		/// One font shared by all instances, used both for painting and for measuring, so measured
		/// and drawn widths agree.
		/// </summary>
		private static Font m_NamedLayoutFont = new Font("Arial", 7f);
		private readonly Label m_GridText;
		private ILayoutTable m_MainTable;
		private String m_SelectedNamedLayout;
		private PatternInstanceElement m_TableElement;
		private Brush m_Brush = null;
		/// <summary>
		/// The triangle's vertices are (Width-32, 6), (Width-26, 6) and apex (Width-29, 9): 6 wide,
		/// 3 tall, and 26 pixels in from the right edge.
		/// </summary>
		private const Int32 ARROW_TOP = 6;
		private const Int32 ARROW_HEIGHT = 3;
		private const Int32 ARROW_BOTTOM = ARROW_TOP + ARROW_HEIGHT;
		private const Int32 ARROW_MARGIN = 26;
		private const Int32 ARROW_LEFT = ARROW_MARGIN + ARROW_HEIGHT + ARROW_HEIGHT;
		private const Int32 ARROW_MIDDLE = ARROW_MARGIN + ARROW_HEIGHT;
		private const Int32 ARROW_RIGHT = ARROW_MARGIN;

		/// <summary>
		/// Equal to ARROW_LEFT (26+3+3), so the name text ends where the triangle begins.
		/// </summary>
		private const Int32 TEXT_MARGIN = 32;

		public Grid()
		{
			m_GridText = new Label{AutoSize = true, Text = "GRID"};
			if(UIServices.IsProductInfoAvailable && UIServices.ProductInfo.HasProductInfoProvider())
			{
				m_GridText.Font = new Font(UIServices.ProductInfo.FontName, 8f);
			}
			Controls.Add(m_GridText);
			AutoSize = true;
			Paint += Grid_Paint;
			SizeChanged += Grid_SizeChanged;
		}

		private Boolean m_ShowSelectLayout = true;
		/// <summary>
		/// Clears the cached element so TableElement searches again for the new name, and repaints.
		/// </summary>
		public String SelectedNamedLayout
		{
			get => m_SelectedNamedLayout;
			set
			{
				m_SelectedNamedLayout = value;
				m_TableElement = null;
				Invalidate();
			}
		}

		/// <summary>
		/// The back color is always copied from the table. The label color and brush change only
		/// when the computed fore color differs from the label's current one.
		/// </summary>
		private void SetColors(ILayoutTable table)
		{
			BackColor = table.BackColor;
			Color fore = LayoutContainerControl.GetForeColor(this);
			if(m_GridText.ForeColor != fore)
			{
				m_GridText.ForeColor = fore;
				if(m_Brush != null)
				{
					m_Brush.Dispose();
				}
				if(m_ShowSelectLayout)
				{
					m_Brush = new SolidBrush(fore);
				}
			}
		}

		private void table_BackColorChanged(Object sender, EventArgs e)
		{
			if(sender is ILayoutTable table)
			{ 
				SetColors(table);
			}
		}

		/// <summary>
		/// Draws only when a brush exists and the selector is shown. The name is right-aligned to
		/// end TEXT_MARGIN from the right edge, at y 2.
		/// </summary>
		private void Grid_Paint(Object sender, PaintEventArgs e)
		{
			if(m_Brush != null && m_ShowSelectLayout)
			{
				e.Graphics.FillPolygon(m_Brush, new []
				{
					new Point(Width - ARROW_LEFT, ARROW_TOP),
					new Point(Width - ARROW_RIGHT, ARROW_TOP),
					new Point(Width - ARROW_MIDDLE, ARROW_BOTTOM)
				});

				if(ShowNamedLayoutText)
				{
					SizeF stringSize = e.Graphics.MeasureString(SelectedNamedLayout, m_NamedLayoutFont);
					e.Graphics.DrawString(SelectedNamedLayout, m_NamedLayoutFont, m_Brush, Width - TEXT_MARGIN - stringSize.Width, 2);
				}
			}
		}

		protected override void Dispose(Boolean disposing)
		{
			base.Dispose(disposing);
			if(disposing && m_Brush != null)
			{
				m_Brush.Dispose();
			}
		}

		private void Grid_SizeChanged(Object sender, EventArgs e)
		{
			if(m_MainTable != null)
			{
				SetTableSize();
			}
		}

		/// <summary>
		/// The table fills the area below the label.
		/// </summary>
		private void SetTableSize()
		{
			m_MainTable.Width = Width;
			m_MainTable.Height = Height - m_GridText.Height;
		}

		/// <summary>
		/// proposedSize is ignored. The base width is two DPI-scaled margins plus the label, plus
		/// the name text when shown, and the base height is the label plus a scaled 30. Both then
		/// grow to fit the table's preferred size below the label.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			Int32 width = ScreenDPI.ScaleWidth(TEXT_MARGIN) * 2 + m_GridText.Width;
			Int32 height = (m_GridText.Height + ScreenDPI.ScaleHeight(30));
			if(ShowNamedLayoutText)
			{
				SizeF stringSize = FontMetrics.MeasureString(m_NamedLayoutFont, SelectedNamedLayout);
				width += (Int32) stringSize.Width;
			}

			if(m_MainTable != null)
			{
				Size sizeTable = m_MainTable.GetPreferredSize();
				if(sizeTable.Width > width)
				{
					width = sizeTable.Width;
				}
				if(m_GridText.Height + sizeTable.Height > height)
				{
					height = m_GridText.Height + sizeTable.Height;
				}
			}

			return new Size(width, height);
		}

		/// <summary>
		/// The Tag element's children are compared with 1, so the name is shown only when there is
		/// more than one.
		/// </summary>
		private Boolean ShowNamedLayoutText => Tag is PatternInstanceElement element && element.Children.Count > 1;

		#region IGridControl

		public void EnsureInsertPoint()
		{
		}

		public Rectangle NamedLayoutRectArrow => GetNamedLayoutRect(false);

		public Rectangle NamedLayoutRect => GetNamedLayoutRect(ShowNamedLayoutText);

		/// <summary>
		/// Without text, the area is ARROW_LEFT + ARROW_MARGIN = 58 pixels wide from the right
		/// edge. With text, it is the text width plus 64. It is as tall as the label, and
		/// Rectangle.Empty when the selector is hidden.
		/// </summary>
		private Rectangle GetNamedLayoutRect(Boolean includeText)
		{
			if(!m_ShowSelectLayout)
			{
				return Rectangle.Empty;
			}

			Int32 width;
			if(includeText)
			{
				width = (Int32) FontMetrics.MeasureString(m_NamedLayoutFont, SelectedNamedLayout).Width + TEXT_MARGIN * 2;
			}
			else
			{
				width = ARROW_LEFT + ARROW_MARGIN;
			}

			return new Rectangle(Width - width, 0, width, m_GridText.Height);
		}

		#endregion

		#region ILayoutContainer

		public String CellChildName => "grid";

		#endregion

		#region ILayoutControl

		public String CustomAttributeFromValue => null;

		public void Initialize(PatternInstanceElement elem)
		{
		}

		/// <summary>
		/// A named layout already selected is kept; the default is chosen only while none is set.
		/// </summary>
		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;
			m_ShowSelectLayout = !WebLayoutHandler.IsWebLayout(item);
			if (SelectedNamedLayout == null)
				SelectedNamedLayout = PatternTableHelper.GetDefaultGridNamedTable(item);
		}

		public Boolean OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public Object Properties { get {
			if(WebLayoutHandler.IsWebLayout(Tag as PatternInstanceElement))
			{
				return new ControlProperties(Strings.FreeStyleGridType, this);
			}
			else
			{
				return new GridProperties(Strings.GridType, this);
			}
		}}

		#endregion

		#region ILayoutTableContainer

		public ILayoutTable MainTable
		{
			get { return m_MainTable; }
			// Unhooks and removes any previous table. The new table is set to at least 30×30,
			// becomes child index 0, is placed below the label, and gets its colors and size
			// applied at once.
			set
			{
				if(m_MainTable != null)
				{
					((Control) m_MainTable).BackColorChanged -= table_BackColorChanged;
					Controls.Remove((Control) m_MainTable);
				}

				m_MainTable = value;
				if(m_MainTable != null)
				{
					Control table = (Control) m_MainTable;
					table.MinimumSize = new Size(30, 30);
					Controls.Add(table);
					Controls.SetChildIndex((Control) m_MainTable, 0);
					m_MainTable.Top = m_GridText.Height;
					((Control) m_MainTable).BackColorChanged += table_BackColorChanged;
					SetColors(m_MainTable);
					SetTableSize();
				}
			}
		}

		public PatternInstanceElement TableElement
		{
			// With no element set, the getter returns the value whose key equals
			// SelectedNamedLayout without caching it. It returns null when nothing matches or Tag
			// is not an element.
			get
			{
				if(m_TableElement == null )
				{
					if(Tag is PatternInstanceElement patternInstanceElement)
					{
						foreach(System.Collections.Generic.KeyValuePair<String, PatternInstanceElement> tuple in PatternTableHelper.GetGridNamedTables(patternInstanceElement))
						{
							if(SelectedNamedLayout.Equals(tuple.Key))
							{
								return tuple.Value;
							}
						}
					}
				}

				return m_TableElement;
			}
			set
			{
				m_TableElement = value;
			}
		}
		#endregion
	}
}
