/*
 * Implements a section container that stacks its child controls vertically in one column, plus its
 * designer and layout engine. SectionLayoutEngine sizes each row to at least a DPI-scaled 30
 * pixels, spreads any spare section height over the rows, and maps points to row indices. During a
 * drag, the designer asks the engine through DragControlsImage for the drop strip to highlight. On
 * drop, DragControlsHelper gets an InsertPosition from the engine and calls Section.DropControl,
 * which reorders Controls so the child order is the row order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Layout;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Patterns.Objects;
using System.Windows.Forms.Design;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(SectionControlDesigner))]
	public class Section : LayoutContainerControl, ILayoutContainer, ILayoutItemContainer, ILayoutControl, ILayoutCustomProperties
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			using (Pen pen = new Pen(Color.YellowGreen))
			{
				e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
			}
		}

		SectionLayoutEngine m_LayoutEngine = new SectionLayoutEngine();

		public override LayoutEngine LayoutEngine
		{
			get { return m_LayoutEngine; }
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			return m_LayoutEngine.GetAutoSize(this);
		}

		/// <summary>
		/// Only refreshes the back color through SetBackColor; nothing else is needed to prepare an
		/// insert point here.
		/// </summary>
		public void EnsureInsertPoint()
		{
			SetBackColor(this);
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return "section"; }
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
			get { return new ControlProperties(Resources.Strings.SectionType, this); }
		}

		/// <summary>
		/// actualIndex is read before Add so a control that is already a child can be moved. If it
		/// moves down, removing it from its old slot shifts later rows up by one: a control at row
		/// 1 dropped before row 3 ends at index 2. Out-of-range rows leave the control at the
		/// position Add gives it.
		/// </summary>
		public void DropControl(Control c, InsertPosition pos)
		{
			int actualIndex = Controls.IndexOf(c);
			Controls.Add(c);
			if (pos.Row >= 0 && pos.Row < Controls.Count)
			{
				int index = pos.Row;
				if (actualIndex >= 0 && pos.Row > actualIndex)
				{
					index--;
				}
				Controls.SetChildIndex(c, index);
				pos.Next();
			}
		}

		#endregion

		/// <summary>
		/// The setter ignores its value; the element comes only from Tag, which LoadItem sets.
		/// </summary>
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


		public bool CanInsertItem(object item)
		{
			return true;
		}

		#endregion
	}

	public class SectionControlDesigner : TableChildControlDesigner, IDragControlDesigner
	{
		DragControlsImage m_DragControlsImage = new DragControlsImage();

		SectionLayoutEngine ControlLayoutEngine
		{
			get { return (SectionLayoutEngine)Control.LayoutEngine; }
		}

		/// <summary>
		/// Loads the drag image for the dragged data, then runs the same check as a drag over so
		/// the effect is set right away.
		/// </summary>
		public void DoDragEnter(DragEventArgs e)
		{
			m_DragControlsImage.Load(e, Control);
			DoDragOver(e);
		}

		/// <summary>
		/// Move is offered only when the data may be inserted and the drop indicator could be
		/// drawn; otherwise None blocks the drop.
		/// </summary>
		public void DoDragOver(DragEventArgs e)
		{
			if (TableControlDesigner.CanInsert(e.Data, Control) && m_DragControlsImage.Draw(e, Control, BehaviorService, ControlLayoutEngine))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		public void DoDragDrop(DragEventArgs e)
		{
			// Clears the drag indicator before the drop changes the layout, so it is removed even
			// when the insert check fails.
			DoDragLeave();
			if (TableControlDesigner.CanInsert(e.Data, Control))
				DragControlsHelper.DoDrop(e, Control, ControlLayoutEngine, ((Section)Control).DropControl);
		}

		public void DoDragLeave()
		{
			m_DragControlsImage.Clear(Control, BehaviorService);
		}
	}

	public class SectionLayoutEngine : LayoutEngine, IDragLayoutEngine
	{
		/// <summary>
		/// Each child gets the full section width minus its margins. Its height is the larger of
		/// the row height less margins and its preferred height, plus a share of the spare height.
		/// For example, 10 spare pixels over 3 children give 3, 3 and 4, because each share divides
		/// what is left by the children still remaining. A section smaller than its auto size gives
		/// a negative share that shrinks the rows.
		/// </summary>
		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			Section section = container as Section;
			Rectangle displayRectangle = section.DisplayRectangle;

			Point location = displayRectangle.Location;
			Size autoSize = GetAutoSize(container);

			int yAjdust = section.Height - autoSize.Height;
 
			int rowHeight = ScreenDPI.ScaleHeight(30);
			// Counts down as rows are placed; the loop body never runs with zero children, so the
			// division never sees zero.
			int cellCount = section.Controls.Count;
			foreach (Control control in section.Controls)
			{
				int adjust = yAjdust / cellCount--;
				yAjdust -= adjust;

				int h = Math.Max(rowHeight - control.Margin.Top - control.Margin.Bottom, control.GetPreferredSize(displayRectangle.Size).Height);
				location.Offset(control.Margin.Left, control.Margin.Top);
				control.Location = location;
				control.Size = new Size(section.Width - control.Margin.Left - control.Margin.Right, h + adjust);
				// Undoes the left margin and moves below this control and its bottom margin, back
				// to the left edge for the next row.
				location.Offset(-control.Margin.Left, control.Height + control.Margin.Bottom);
			}
			section.Invalidate();

			return true;
		}

		/// <summary>
		/// Height is the sum of each child's max(row height, preferred height plus vertical
		/// margins). Width is the widest child plus margins, but never under a scaled 30. An empty
		/// section is one row high.
		/// </summary>
		public Size GetAutoSize(object container)
		{
			Section section = container as Section;
			Rectangle displayRectangle = section.DisplayRectangle;

			int width = ScreenDPI.ScaleWidth(30);
			int rowHeight = ScreenDPI.ScaleHeight(30);
			int height = 0;

			foreach (Control c in section.Controls)
			{
				Size sizeControl = c.GetPreferredSize(displayRectangle.Size);
				sizeControl.Width += c.Margin.Left + c.Margin.Right;
				sizeControl.Height += c.Margin.Top + c.Margin.Bottom;
				height += Math.Max(rowHeight, sizeControl.Height);
				int cellWidth = sizeControl.Width;
				if (cellWidth > width)
				{
					width = cellWidth;
				}
			}
			if (rowHeight > height)
				height = rowHeight;
			return new Size(width, height);
		}

		/// <summary>
		/// Returns the first child whose bottom, including its margin, is at or below the point.
		/// Below every child the row is -1, and the column is always 0.
		/// </summary>
		public TableLayoutPanelCellPosition GetCellPositionAt(object container, Point pt)
		{
			foreach (Control control in (container as Section).Controls)
			{
				if (pt.Y <= control.Bottom + control.Margin.Bottom)
					return CellPosition(container, control);
			}
			return CellPosition(container, null);
		}

		public TableLayoutPanelCellPosition CellPosition(object container, Control c)
		{
			Section section = container as Section;
			int row = (c == null ? -1 : section.Controls.IndexOf(c));
			return new TableLayoutPanelCellPosition(0, row);
		}

		/// <summary>
		/// Chooses a 10-pixel drop strip and, when pos is given, the row to insert at. Past the
		/// last child it appends: the whole section is highlighted if empty, otherwise a strip at
		/// the bottom. The upper half of a child inserts before it, and the lower half inserts
		/// after it, with the strip clamped inside the section.
		/// </summary>
		private Rectangle GetDrop(object container, Point pt, IEnumerable<Control> dragControls, InsertPosition pos)
		{
			Section section = container as Section;

			const int DROP_LINE = 10;
			int row = GetCellPositionAt(container, pt).Row;
			Control c = null;
			if (row >= 0)
				c = section.Controls.Cast<Control>().ElementAtOrDefault(row);
			if (c == null)
			{
				int rows = section.Controls.Count;
				if (pos != null) pos.Set(0, rows, InsertOption.AddRow);
				if (rows == 0)
					return new Rectangle(0, 0, section.Width, section.Height);
				else
					return new Rectangle(0, section.Height - DROP_LINE, section.Width, DROP_LINE);
			}
			if (pt.Y <= c.Top + c.Height / 2)
			{
				if (pos != null) pos.Set(0, row, InsertOption.AddRow);

				return new Rectangle(0, Math.Max(0, c.Top - c.Margin.Top - DROP_LINE / 2), section.Width, DROP_LINE);
			}
			if (pos != null) pos.Set(0, row + 1, InsertOption.AddRow);
			return new Rectangle(0, Math.Min(section.Height - DROP_LINE, c.Bottom + c.Margin.Bottom - DROP_LINE / 2), section.Width, DROP_LINE);
		}

		public Rectangle GetDropCellRectangle(object container, Point pt, IEnumerable<Control> dragControls)
		{
			return GetDrop(container, pt, dragControls, null);
		}

		public InsertPosition GetDropPosition(object container, Point pt, IEnumerable<Control> dragControls)
		{
			InsertPosition pos = new InsertPosition();
			GetDrop(container, pt, dragControls, pos);
			return pos;
		}
	}
}
