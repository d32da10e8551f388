/*
 * Arranges the child controls of a container control by flexbox rules, using Yoga nodes. Layout
 * reads the container's flex settings from the PatternInstanceElement in its Tag and builds one
 * Yoga child node per control whose element has a parent, reading that control's settings from the
 * parent element. It then runs the layout, copies the rounded results back onto the controls and
 * sets the container's MinimumSize. m_Controls holds the editor's own order of the children, and
 * SynchronizeControls reapplies that order before nodes are built. The ILayoutEngine members treat
 * the children as one row whose column is the index in m_Controls, and GetDrop turns a drag point
 * into an insert marker and an insert index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Control = System.Windows.Forms.Control;


namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	internal class FlexLayoutEngine : LayoutEngine, ILayoutEngine, IDragLayoutEngine
	{
		#region LayoutEngine
		/// <summary>
		/// Returns false when nothing is laid out and true otherwise.
		/// </summary>
		public override Boolean Layout(Object container, LayoutEventArgs layoutEventArgs)
		{
			Control controlContainer = container as Control;
			// Comparing with Size.Empty stops layout only when both width and height are zero.
			if(controlContainer.Size == Size.Empty)
			{
				return false;
			}

			PatternInstanceElement patternInstanceElement = controlContainer.Tag as PatternInstanceElement;

			YogaNode containerNode = new YogaNode
			{
				Width = controlContainer.Width,
				Height = controlContainer.Height
			};

			containerNode.FlexDirection = GetFlexDirection(patternInstanceElement);
			containerNode.Wrap = GetFlexWrap(patternInstanceElement);
			containerNode.JustifyContent = GetJustifyContent(patternInstanceElement);
			containerNode.AlignItems = GetAlignItems(patternInstanceElement);
			containerNode.AlignContent = GetAlignContent(patternInstanceElement);
			// Yoga adds one pixel of padding on every edge, so the first line of children starts
			// at offset 1; GetAutoSize relies on this with its "<= 1" checks.
			containerNode.Padding = 1.0f;

			// This must run before nodes are built, because the loop below walks Controls in
			// child-index order and so inserts nodes in m_Controls order.
			SynchronizeControls(controlContainer);

			Int32 nodeCount = 0;
			Dictionary<YogaNode, Control> nodesToControls = new Dictionary<YogaNode, Control>();
			foreach(Control control in controlContainer.Controls)
			{
				PatternInstanceElement cell = control.Tag as PatternInstanceElement;

				// A control with no element, or whose element has no parent, gets no node and
				// keeps the bounds it already has.
				if(cell == null || cell.Parent == null)
				{
					continue;
				}

				YogaNode controlNode = new YogaNode();
				containerNode.Insert(nodeCount++, controlNode);

				nodesToControls.Add(controlNode, control);

				PatternInstanceElement cellChild = cell.Parent;

				SetFloat(cellChild, "flexGrow", f => controlNode.FlexGrow = f);
				SetFloat(cellChild, "flexShrink", f => controlNode.FlexShrink = f);

				controlNode.AlignSelf = GetAlignSelf(cellChild);

				// With Auto or Stretch the cross-axis size has no preferred-size fallback, so Yoga
				// is free to stretch the control; other alignments fall back to the natural size.
				Boolean setFlexHeight = controlNode.AlignSelf != YogaAlign.Auto && controlNode.AlignSelf != YogaAlign.Stretch;

				// Proposing Size.Empty asks for the control's unconstrained natural size, which
				// becomes the fallback whenever flexWidth or flexHeight does not parse.
				Size preferredSize = control.GetPreferredSize(Size.Empty);
				// The main axis always falls back to the preferred size, and only the cross axis
				// depends on setFlexHeight.
				if(containerNode.FlexDirection == Row || containerNode.FlexDirection == RowReverse)
				{ 
					SetIntPerc(cellChild, "flexWidth", n => controlNode.Width = n, preferredSize.Width);
					SetIntPerc(cellChild, "flexHeight", n => controlNode.Height = n, setFlexHeight ? (Int32?) preferredSize.Height : (Int32?) null);
				}
				else
				{
					SetIntPerc(cellChild, "flexWidth", n => controlNode.Width = n, setFlexHeight ? (Int32?) preferredSize.Width : (Int32?) null);
					SetIntPerc(cellChild, "flexHeight", n => controlNode.Height = n, preferredSize.Height);
				}

				SetInt(cellChild, "minWidth", n => controlNode.MinWidth = n);
				SetInt(cellChild, "minHeight", n => controlNode.MinHeight = n);
				SetInt(cellChild, "maxWidth", n => controlNode.MaxWidth = n);
				SetInt(cellChild, "maxHeight", n => controlNode.MaxHeight = n);
			}

			containerNode.CalculateLayout();

			// Only children that were given a node in the loop above are found in the map.
			foreach(YogaNode controlNode in containerNode)
			{
				if(nodesToControls.TryGetValue(controlNode, out Control control))
				{
					// Each value is rounded on its own with Math.Round's default
					// round-half-to-even, so a LayoutX of 10.5 gives 10 and 11.5 gives 12.
					control.Left = (Int32) Math.Round(controlNode.LayoutX);
					control.Top = (Int32) Math.Round(controlNode.LayoutY);
					control.Width = (Int32) Math.Round(controlNode.LayoutWidth);
					control.Height = (Int32) Math.Round(controlNode.LayoutHeight);
				}
			}

			Boolean isRow = containerNode.FlexDirection == Row || containerNode.FlexDirection == RowReverse;

			// Without wrapping, the minimum main-axis size is the sum of every child's preferred
			// size, counting children that have no node. For example, preferred widths 40, 60 and
			// 50 in a row give MinimumSize 150×0.
			if(containerNode.Wrap == YogaWrap.NoWrap)
			{
				Int32 size = 0;
				foreach(Control control in controlContainer.Controls)
				{
					Size controlSize = control.GetPreferredSize(control.Size);
					size += isRow ? controlSize.Width : controlSize.Height;
				}
				controlContainer.MinimumSize = isRow ? new Size(size, 0) : new Size(0, size);
			}
			else
			{
				// With wrapping, a new line is counted each time the cross position changes from
				// the previous control, and the largest cross-axis preferred size is multiplied by
				// the line count. For example, Tops 1, 1, 41, 41 with heights 30 and 40 give 2
				// lines × 40 = 80.
				Int32 maxSize = 0;
				Int32 lines = 0;
				Int32 lastPosition = -1;

				foreach(Control control in controlContainer.Controls)
				{
					Int32 position = isRow ? control.Top : control.Left;
					if(lastPosition != position)
					{
						lastPosition = position;
						lines++;
					}
					Size controlSize = control.GetPreferredSize(control.Size);
					Int32 size = isRow ? controlSize.Height : controlSize.Width;
					if(size > maxSize)
					{
						maxSize = size;
					}
				}

				maxSize *= lines;
				controlContainer.MinimumSize = isRow ? new Size(0, maxSize) : new Size(maxSize, 0);
			}

			controlContainer.Invalidate();

			return true;
		}
		#endregion

		/// <summary>
		/// The editor's order of the children. A control's index here is its column in every
		/// ILayoutEngine member and drop result.
		/// </summary>
		private IList<Control> m_Controls = new List<Control>();

		/// <summary>
		/// Moves each tracked control still in parent to the front, in list order, and drops
		/// tracked controls that are gone. Any child left over, other than a NewItemBox, is then
		/// appended to the list. For example, list [A,B] and children [C,B,A] become children
		/// [A,B,C] and list [A,B,C].
		/// </summary>
		private void SynchronizeControls(Control parent)
		{
			Int32 index = 0;
			// A copy is enumerated because entries are removed from m_Controls inside the loop.
			foreach(Control control in m_Controls.ToList())
			{
				if(parent.Controls.Contains(control))
				{
					parent.Controls.SetChildIndex(control, index++);
				}
				else
				{ 
					m_Controls.Remove(control);
				}
			}

			// After the loop above, the tracked controls hold child indexes 0 to index-1, so only
			// the tail can hold controls that are not yet tracked.
			for(; index < parent.Controls.Count; index++)
			{
				if(!(parent.Controls[index] is NewItemBox))
				{ 
					m_Controls.Add(parent.Controls[index]);
				}
			}
		}

		/// <summary>
		/// Each Get… method maps a display string to a Yoga value. A null or unmatched string falls
		/// through to the default after the switch.
		/// </summary>
		private YogaFlexDirection GetFlexDirection(PatternInstanceElement flexBox)
		{
			switch(flexBox.Attributes.GetPropertyValue<String>("flexDirection"))
			{
				case "Row":
					return YogaFlexDirection.Row;
				case "Row Reverse":
					return YogaFlexDirection.RowReverse;
				case "Column":
					return YogaFlexDirection.Column;
				case "Column Reverse":
					return YogaFlexDirection.ColumnReverse;
			}
			return YogaFlexDirection.Row;
		}

		private YogaWrap GetFlexWrap(PatternInstanceElement flexBox)
		{
			switch(flexBox.Attributes.GetPropertyValue<String>("flexWrap"))
			{
				case "No Wrap":
					return NoWrap;
				case "Wrap":
					return YogaWrap.Wrap;
				case "Wrap Reverse":
					return YogaWrap.WrapReverse;
			}
			return NoWrap;
		}

		private YogaJustify GetJustifyContent(PatternInstanceElement flexBox)
		{
			switch(flexBox.Attributes.GetPropertyValue<String>("justifyContent"))
			{
				case "Flex Start":
					return YogaJustify.FlexStart;
				case "Flex End":
					return YogaJustify.FlexEnd;
				case "Center":
					return YogaJustify.Center;
				case "Space Between":
					return YogaJustify.SpaceBetween;
				case "Space Around":
					return YogaJustify.SpaceAround;
			}
			return YogaJustify.FlexStart;
		}

		private YogaAlign GetAlignItems(PatternInstanceElement flexBox)
		{
			switch(flexBox.Attributes.GetPropertyValue<String>("alignItems"))
			{
				case "Stretch":
					return YogaAlign.Stretch;
				case "Flex Start":
					return YogaAlign.FlexStart;
				case "Flex End":
					return YogaAlign.FlexEnd;
				case "Center":
					return YogaAlign.Center;
				case "Baseline":
					return YogaAlign.Baseline;
			}
			return YogaAlign.Stretch;
		}

		private YogaAlign GetAlignContent(PatternInstanceElement flexBox)
		{
			switch(flexBox.Attributes.GetPropertyValue<String>("alignContent"))
			{
				case "Stretch":
					return YogaAlign.Stretch;
				case "Flex Start":
					return YogaAlign.FlexStart;
				case "Flex End":
					return YogaAlign.FlexEnd;
				case "Center":
					return YogaAlign.Center;
				case "Space Between":
					return YogaAlign.SpaceBetween;
				case "Space Around":
					return YogaAlign.SpaceAround;
			}
			return YogaAlign.Stretch;
		}

		/// <summary>
		/// The node keeps Yoga's default unless the text parses as a Single.
		/// </summary>
		private void SetFloat(PatternInstanceElement cell, String propertyName, Action<float> set)
		{
			if(Single.TryParse(cell.Attributes.GetPropertyValue<String>(propertyName), out Single result))
			{
				set(result);
			}
		}

		/// <summary>
		/// If the text does not parse, def is applied only when it is given. None of the calls in
		/// this class pass one.
		/// </summary>
		private void SetInt(PatternInstanceElement cell, String propertyName, Action<Int32> set, Int32? def = null)
		{
			if(Int32.TryParse(cell.Attributes.GetPropertyValue<String>(propertyName), out Int32 result))
			{
				set(result);
			}
			else if(def != null)
			{
				set(def.Value);
			}
		}

		/// <summary>
		/// A trailing "%" makes the value a percentage, so "50%" gives Percent(50) and "120" gives
		/// 120 points. Text that does not parse falls back to def in points, or leaves the node
		/// unset when def is null. For example, "abc" with def 75 gives 75.
		/// </summary>
		private void SetIntPerc(PatternInstanceElement cell, String propertyName, Action<YogaValue> set, Int32? def = null)
		{
			Boolean perc = false;
			String value = cell.Attributes.GetPropertyValue<String>(propertyName);
			if(value.EndsWith("%"))
			{
				perc = true;
				value = value.Substring(0, value.Length -1);
			}

			if(Int32.TryParse(value, out Int32 result))
			{
				set(perc ? Percent(result) : (YogaValue) result);
			}
			else if(def != null)
			{
				set(def.Value);
			}
		}

		private YogaAlign GetAlignSelf(PatternInstanceElement cell)
		{
			switch(cell.Attributes.GetPropertyValue<String>("alignSelf"))
			{
				case "Auto":
					return YogaAlign.Auto;
				case "Flex Start":
					return YogaAlign.FlexStart;
				case "Flex End":
					return YogaAlign.FlexEnd;
				case "Center":
					return YogaAlign.Center;
				case "Baseline":
					return YogaAlign.Baseline;
				case "Stretch":
					return YogaAlign.Stretch;
			}
			return YogaAlign.Auto;
		}

		#region ILayoutEngine

		public Boolean IndependentRows => false;

		/// <summary>
		/// Starts from 80×80. Under a "Layout" parent, only pixel-unit width and height attributes
		/// replace those values. Otherwise the cross axis grows to fit controls on the first line
		/// (offset &lt;= 1), and one pixel is added when it exceeds 80. For example, a row whose
		/// first control has Top 1 and height 100 gives 80×102.
		/// </summary>
		public System.Drawing.Size GetAutoSize(Object container)
		{
			Int32 width = 80;
			Int32 height = 80;
			Control controlContainer = container as Control;
			if(controlContainer != null)
			{
				PatternInstanceElement patternInstanceElement = controlContainer.Tag as PatternInstanceElement;
				if(patternInstanceElement.Parent.Type == "Layout")
				{ 
					ElementStyle layoutWidth = patternInstanceElement.Attributes.GetPropertyValue<ElementStyle>("width");
					if(layoutWidth.Unit == ElementStyleUnit.Pixel)
					{
						width = (Int32) layoutWidth.Value;
					}
					ElementStyle layoutHeight = patternInstanceElement.Attributes.GetPropertyValue<ElementStyle>("height");
					if(layoutHeight.Unit == ElementStyleUnit.Pixel)
					{
						height = (Int32) layoutHeight.Value;
					}
				}
				else
				{ 
					YogaFlexDirection flexDirection = GetFlexDirection(patternInstanceElement);
					Boolean isRow = flexDirection == Row || flexDirection == RowReverse;

					foreach(Control control in controlContainer.Controls)
					{
						Size preferredSize = control.GetPreferredSize(Size.Empty);
						if(isRow && control.Top <= 1)
						{
							Int32 calcHeight = control.Top + preferredSize.Height;
							if(calcHeight>height)
							{
								height = calcHeight;
							}
						}
						if(!isRow && control.Left <= 1)
						{
							Int32 calcWidth = control.Left + preferredSize.Width;
							if(calcWidth > width)
							{
								width = calcWidth;
							}
						}
					}

					if(width>80)
					{
						width++;
					}
					if(height>80)
					{
						height++;
					}
				}
			}

			return new Size(width, height);
		}

		/// <summary>
		/// Returns the first tracked control whose bounds contain pt as (its index, 0), or (-1, -1)
		/// when none does.
		/// </summary>
		public TableLayoutPanelCellPosition GetCellPositionAt(System.Drawing.Point pt)
		{
			foreach(Control control in m_Controls)
			{
				if(control.Bounds.Contains(pt))
				{
					return new TableLayoutPanelCellPosition(m_Controls.IndexOf(control), 0);
				}
			}

			return new TableLayoutPanelCellPosition(-1, -1);
		}

		public TableLayoutPanelCellPosition CellPosition(Control c)
		{
			return new TableLayoutPanelCellPosition(m_Controls.IndexOf(c), 0);
		}

		public void SetRowColumnCount(PatternInstanceElement table)
		{
		}

		public Int32 GetColumnCount()
		{
			return m_Controls.Count;
		}

		public Int32 GetRowCount()
		{
			return 1;
		}

		public Boolean SameControls(Control parent)
		{
			return true;
		}

		/// <summary>
		/// A positive row, a negative column, or a column at or past Count appends the control. Any
		/// other column inserts it before the control at that index.
		/// </summary>
		public void Insert(Control control, Int32 col, Int32 row)
		{
			if(row > 0 || col < 0 || col >= m_Controls.Count)
			{
				m_Controls.Add(control);
			}
			else
			{ 
				m_Controls.Insert(col, control);
			}
		}

		public void InsertRow(Int32 row)
		{
		}

		public void InsertColumn(Int32 col)
		{
		}

		public void InsertCell(TableLayoutPanelCellPosition pos)
		{
		}

		/// <summary>
		/// Removes only when pos.Column is below Count.
		/// </summary>
		public void ClearAt(TableLayoutPanelCellPosition pos)
		{
			if(pos.Column < m_Controls.Count)
			{
				m_Controls.RemoveAt(pos.Column);
			}
		}

		public void MoveRow(Int32 oldRow, Int32 newRow)
		{
		}

		public void MoveColumn(Int32 oldColumn, Int32 newColumn)
		{
		}

		/// <summary>
		/// newColumn is read against the list after the removal, so moving index 0 to 2 in [A,B,C]
		/// gives [B,C,A].
		/// </summary>
		public void MoveCell(Int32 row, Int32 oldColumn, Int32 newColumn)
		{
			if(oldColumn < m_Controls.Count)
			{
				Control control = m_Controls[oldColumn];
				m_Controls.RemoveAt(oldColumn);
				Insert(control, newColumn, 0);
			}
		}

		public Boolean RemoveRowIfEmpty(TableLayoutPanelCellPosition pos)
		{
			return false;
		}

		public Boolean RemoveColumnIfEmpty(TableLayoutPanelCellPosition pos)
		{
			return false;
		}

		public Int32 GetRowCellCount(Int32 row)
		{
			return 1;
		}

		public Int32 GetColumnCellCount(Int32 column)
		{
			return 1;
		}

		public void ApplyRowColumnChanges(PatternInstanceElement table)
		{
		}

		/// <summary>
		/// Marker thickness in pixels: controlThickness for the vertical marker between row items,
		/// and lineThickness for the horizontal marker between column items.
		/// </summary>
		private const Int32 lineThickness = 10;
		private const Int32 controlThickness = 10;

		public Rectangle GetDropCellRectangle(Object container, System.Drawing.Point pt, IEnumerable<Control> dragControls)
		{
			return GetDrop(container, pt, dragControls, null);
		}

		public InsertPosition GetDropPosition(Object container, System.Drawing.Point pt, IEnumerable<Control> dragControls)
		{
			InsertPosition pos = new InsertPosition();
			GetDrop(container, pt, dragControls, pos);
			return pos;
		}

		/// <summary>
		/// Fills pos when it is not null and returns the marker rectangle. The loop does not break,
		/// so if bounds overlap, the last matching control wins.
		/// </summary>
		private Rectangle GetDrop(Object container, System.Drawing.Point pt, IEnumerable<Control> dragControls, InsertPosition pos)
		{
			Int32 colAt = -1;

			foreach(Control control in m_Controls)
			{
				Rectangle bounds = control.Bounds;
				if(bounds.Contains(pt))
				{ 
					colAt = m_Controls.IndexOf(control);
				}
			}

			Int32 x;
			Int32 y;
			if(colAt >= 0)
			{
				Int32 thickness;
				Control control = m_Controls[colAt];
				Control parent = container as Control;
				PatternInstanceElement parentElement = parent.Tag as PatternInstanceElement;
				YogaFlexDirection flexDirection = GetFlexDirection(parentElement);
				Boolean isRow = flexDirection == Row || flexDirection == RowReverse;
				Boolean isReverse = flexDirection == RowReverse || flexDirection == ColumnReverse;
				x = control.Left;
				thickness = isRow ? controlThickness : lineThickness;

				// Lengthens the marker on the cross axis so it is at least 80 pixels long. A
				// control 30 high gets 50 extra, so the marker starts 25 above it, clamped to the
				// container.
				Int32 minWidthHeight = Math.Max(0, 80 - (isRow ? control.Height : control.Width));

				y = control.Top;
				if(isRow)
				{
					// The left half means "before" in screen terms. In reverse order the item
					// shown to the left comes later, so the index gets +1; for example, RowReverse
					// with colAt 2 gives index 3.
					if(pt.X - control.Left < control.Width / 2)
					{
						if(pos != null)
						{
							pos.Set(colAt + (isReverse ? 1 : 0), 0, InsertOption.AddCell);
						}
						// The marker is centred on the control's left edge and clamped at 0.
						return new Rectangle(Math.Max(0, x - thickness / 2), Math.Max(0, y - minWidthHeight / 2), thickness, Math.Min(parent.Height, (control.Height + minWidthHeight)));
					}
					else
					{
						if(pos != null)
						{
							pos.Set(colAt + (!isReverse ? 1 : 0), 0, InsertOption.AddCell);
						}
						// The marker is centred on the right edge, but its left side is clamped so
						// it stays inside the container.
						return new Rectangle(Math.Min(parent.Width - thickness, x + control.Width - thickness / 2), Math.Max(0, y - minWidthHeight / 2), thickness, Math.Min(parent.Height, (control.Height + minWidthHeight)));
					}
				}
				else
				{
					if(pt.Y - control.Top < control.Height / 2)
					{
						if(pos != null)
						{
							pos.Set(colAt + (isReverse ? 1 : 0), 0, InsertOption.AddCell);
						}
						return new Rectangle(Math.Max(0, x - minWidthHeight / 2), Math.Max(0, y - thickness / 2), Math.Min(parent.Width, (control.Width + minWidthHeight)), thickness);
					}
					else
					{
						if(pos != null)
						{
							pos.Set(colAt + (!isReverse ? 1 : 0), 0, InsertOption.AddCell);
						}
						return new Rectangle(Math.Max(0, x - minWidthHeight / 2), Math.Min(parent.Height - thickness, y + control.Height - thickness / 2), Math.Min(parent.Width, (control.Width + minWidthHeight)), thickness);
					}
				}
			}

			// A point over no control appends at the end. The marker runs along the container's
			// right edge for rows, or its bottom edge for columns.
			Control container2 = container as Control;
			PatternInstanceElement patternInstanceElement = container2.Tag as PatternInstanceElement;
			YogaFlexDirection flexDirection2 = GetFlexDirection(patternInstanceElement);
			Boolean isRow2 = flexDirection2 == Row || flexDirection2 == RowReverse;

			if(pos != null)
			{
				pos.Set(m_Controls.Count, 0, InsertOption.AddCell);
			}

			if(isRow2)
			{
				return new Rectangle(container2.Width - controlThickness, 0, controlThickness, container2.Height);
			}
			else
			{
				return new Rectangle(0, container2.Height - lineThickness, container2.Width, lineThickness);
			}
		}
		#endregion
	}
}
