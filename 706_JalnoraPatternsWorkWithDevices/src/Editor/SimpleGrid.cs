/*
 * Shows a tabular grid inside the layout designer as a container whose columns are
 * AttributeControl children laid out by SimpleGridLayoutEngine. A "GRID" label is added first in
 * the constructor, so it is child 0 and every column's child index is its column index plus one.
 * DropControl and SetColumnIndex both apply that offset. The grid paints a dashed frame below the
 * label with a separator after each column. Properties and the static LoadItem choose different
 * property sets and read-only attribute names depending on whether the element belongs to a web
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(SimpleGridControlDesigner))]
	public class SimpleGrid : LayoutContainerControl, ILayoutContainer, ILayoutItemContainer, ILayoutControl, ILayoutCustomProperties
	{
		SimpleGridLayoutEngine m_LayoutEngine = new SimpleGridLayoutEngine();
		/// <summary>
		/// Caption label kept as the first child. Columns are placed below its bottom and the
		/// painted frame starts there.
		/// </summary>
		readonly Label m_GridText;

		public SimpleGrid()
		{
			m_GridText = new Label() { AutoSize = true, Text = "GRID" };
			// Uses the product font only when product info and a provider are available; otherwise
			// the label keeps the default font.
			if (UIServices.IsProductInfoAvailable && UIServices.ProductInfo.HasProductInfoProvider())
				m_GridText.Font = new Font(UIServices.ProductInfo.FontName, 8);
			Controls.Add(m_GridText);
		}

		/// <summary>
		/// Filters Controls down to the attribute columns, skipping the caption label and any other
		/// dropped items.
		/// </summary>
		public IEnumerable<AttributeControl> ColumnControls
		{
			get
			{
				foreach (object o in Controls)
				{
					AttributeControl col = o as AttributeControl;
					if (col != null)
						yield return col;
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (Pen pen = new Pen(GetForeColor(this)))
			{
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				int labelOffset = m_GridText.Bottom;
				int lineHeight = this.Height - 1;
				e.Graphics.DrawRectangle(pen, 0, labelOffset, Width - 1, lineHeight - labelOffset);
				int x = 0;
				// A separator is drawn at the right edge plus right margin of each previous
				// column, so none appears before the first column or after the last.
				foreach(Control c in ColumnControls)
				{
					if (x > 0)
						e.Graphics.DrawLine(pen, x, labelOffset, x, lineHeight);
					x = c.Right + c.Margin.Right;
				}
			}
		}

		public override LayoutEngine LayoutEngine
		{
			get { return m_LayoutEngine; }
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			return m_LayoutEngine.GetAutoSize(this);
		}

		public void EnsureInsertPoint()
		{
			SetBackColor(this);
			// Keeps the caption in the same fore color as the grid lines, writing it only when it
			// differs.
			Color foreColor = GetForeColor(this);
			if (m_GridText.ForeColor != foreColor)
				m_GridText.ForeColor = foreColor;
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return "simplegrid"; }
		}

		#endregion

		#region ILayoutCustomProperties Members

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		#endregion

		#region ILayoutControl Members

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			get
			{
				if (WebLayoutHandler.IsWebLayout(Element))
					return new ControlProperties(Resources.Strings.GridType, this);
				return new GridProperties(Genexus.UI.Resources.Strings.TabularGrid, this);
			}
		}

		/// <summary>
		/// Forces the column title above its value and places the column under the caption label
		/// before adding it.
		/// </summary>
		public void AddColumn(AttributeControl control)
		{
			control.Component.LabelPosition = "Top";
			control.Top = this.m_GridText.Bottom + control.Margin.Top;
			Controls.Add(control);
		}

		/// <summary>
		/// Web layouts read the read-only flag from "ColReadOnly" with a boolean true, and other
		/// layouts from "readonly" with the string "True".
		/// </summary>
		public static void LoadItem(PatternInstanceElement colItem, AttributeControl control)
		{
			if (WebLayoutHandler.IsWebLayout(colItem))
				control.LoadItem(colItem, "attribute", "titleExp", null, "ColReadOnly", true);
			else
				control.LoadItem(colItem, "attribute", "titleExp", null, "readonly", "True");
		}

		/// <summary>
		/// Attribute controls become columns, new-item boxes and stencil items are added as they
		/// are, and anything else is ignored. The target child index is pos.Column + 1 to skip the
		/// label. Moving the control at child 1 to column 2 gives index 3, less one for its own
		/// removed slot, so 2.
		/// </summary>
		public void DropControl(Control c, InsertPosition pos)
		{
			int actualIndex = Controls.IndexOf(c);
			AttributeControl control = c as AttributeControl;
			if (control != null)
			{
				AddColumn(control);
			}
			else if (c is NewItemBox || c.Tag is Jalnora.Elderen.Common.Objects.Stencil)
			{
				Controls.Add(c);
			}
			else
				return;

			// Count - 1 excludes the label, so only existing column positions reorder the control;
			// other positions leave it where Add put it.
			if (pos.Column >= 0 && pos.Column < Controls.Count - 1)
			{
				int index = pos.Column + 1;
				if (actualIndex >= 0 && pos.Column > (actualIndex - 1))
				{
					index--;
				}
				Controls.SetChildIndex(c, index);
				pos.Next();
			}
		}

		public bool ContainsColumn(PatternInstanceElement colItem)
		{
			foreach (AttributeControl col in ColumnControls)
			{
				// Matches by reference against the element each column holds in Tag.
				if (col.Tag == colItem)
					return true;
			}
			return false;
		}

		public void SetColumnIndex(PatternInstanceElement colItem, int index)
		{
			foreach (Control col in ColumnControls)
			{
				if (col.Tag == colItem)
					Controls.SetChildIndex(col, index + 1);
			}
		}

		#endregion

		public PatternInstanceElement Element
		{
			get { return Tag as PatternInstanceElement; }
			set { }
		}

		#region ILayoutContainer Members

		public TableLayoutPanelCellPosition GetCellPositionAtPoint(Point pt)
		{
			return m_LayoutEngine.GetCellPositionAt(this, pt);
		}

		public TableLayoutPanelCellPosition CellPosition(Control c)
		{
			return m_LayoutEngine.CellPosition(this, c);
		}

		public InsertPosition GetDropPosition(Control c)
		{
			return null;
		}

		public void RemoveControl(Control c)
		{
			Controls.Remove(c);
		}

		#endregion
		#region ILayoutContainer Members

		/// <summary>
		/// Accepts only toolbox new items whose command inserts a data item, so other toolbox items
		/// are refused.
		/// </summary>
		public bool CanInsertItem(object item)
		{
			ToolboxNewItem newItem = item as ToolboxNewItem;
			return newItem != null && newItem.InsertCommand == PatternCustomCommand.LayoutInsertDataItem;
		}

		#endregion
	}
}
