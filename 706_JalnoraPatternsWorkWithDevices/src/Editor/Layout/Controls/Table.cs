/*
 * Abstract base for layout tables that keeps no grid of its own. Cell positions, counts,
 * insertions and moves are delegated to LayoutEngine, which must implement the nested
 * ILayoutEngine or every delegating call fails its cast. The bound element is stored in Tag. When
 * a control is dropped, new items and stencils are only parked with their pending InsertPosition
 * for GetDropPosition. Other controls go through SetPosition, which chooses between moving a whole
 * row, column or cell and clearing then reinserting the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	[Designer(typeof(TableControlDesigner))]
	public abstract class Table : LayoutContainerControl, ILayoutContainer, ILayoutTable
	{
		public interface ILayoutEngine
		{
			Size GetAutoSize(object container);
			TableLayoutPanelCellPosition GetCellPositionAt(Point pt);
			TableLayoutPanelCellPosition CellPosition(Control c);
			void SetRowColumnCount(PatternInstanceElement table);
			int GetColumnCount();
			int GetRowCount();
			bool SameControls(Control parent);
			void Insert(Control control, int col, int row);
			void InsertRow(int row);
			void InsertColumn(int col);
			void InsertCell(TableLayoutPanelCellPosition pos);
			void ClearAt(TableLayoutPanelCellPosition pos);
			void MoveRow(int oldRow, int newRow);
			void MoveColumn(int oldColumn, int newColumn);
			void MoveCell(int row, int oldColumn, int newColumn);
			bool RemoveRowIfEmpty(TableLayoutPanelCellPosition pos);
			bool RemoveColumnIfEmpty(TableLayoutPanelCellPosition pos);
			int GetRowCellCount(int row);
			int GetColumnCellCount(int column);
			void ApplyRowColumnChanges(PatternInstanceElement table);
			bool IndependentRows { get; }
		}

		public PatternInstanceElement Element
		{
			get { return this.Tag as PatternInstanceElement; }
			set { this.Tag = value; }
		}

		public void EnsureInsertPoint()
		{
			SetBackColor(this);
		}

		/// <summary>
		/// Pending drop positions for new items and stencils added by DropControl; RemoveControl
		/// removes them. Dropping the same control twice throws, because Dictionary.Add rejects
		/// duplicate keys.
		/// </summary>
		Dictionary<Control, InsertPosition> m_ControlDropPosition = new Dictionary<Control, InsertPosition>();

		int ILayoutTable.Top { get { return this.Top; } set { this.Top = value; } }
		int ILayoutTable.Width { get { return this.Width; } set { this.Width = value; } }
		int ILayoutTable.Height { get { return this.Height; } set { this.Height = value; } }
		int ILayoutTable.Bottom { get { return this.Bottom; } }
		Padding ILayoutTable.Padding { get { return this.Padding; } set { this.Padding = value; } }

		Control ILayoutTable.Parent { get { return this.Parent; } }

		Point ILayoutItemContainer.PointToClient(Point pt) { return this.PointToClient(pt); }
		bool ILayoutItemContainer.Focus() { return this.Focus(); }

		/// <summary>
		/// Non-web elements get TabularTable and web ones get ResponsiveTable.
		/// </summary>
		public static Type GetDefaultType(PatternInstanceElement elem)
		{
			if (!WebLayoutHandler.IsWebLayout(elem))
				return typeof(TabularTable);
			return typeof(ResponsiveTable);
		}

		protected Table()
		{
		}

		/// <summary>
		/// Overwrites the last entry with 30 and returns the total, so the caller's array is
		/// changed. Example: {10, 20, 5} becomes {10, 20, 30} and 60 is returned. An empty array
		/// returns 30.
		/// </summary>
		private static int FixLastAndSum(int[] p)
		{
			if (p.Length == 0) return 30;
			p[p.Length - 1] = 30;
			return p.Sum();
		}

		/// <summary>
		/// Grows n to cover a span starting at p, and ignores a negative p. Example: n = 3, p = 2,
		/// span = 2 gives n = 4; n = 5 stays 5.
		/// </summary>
		internal static void SetMax(ref int n, int p, int span)
		{
			if (p < 0)
				return;
			n = Math.Max(n, p + span);
		}

		/// <summary>
		/// proposedSize is ignored; the engine's auto size is returned as is.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return ((ILayoutEngine)LayoutEngine).GetAutoSize(this);
		}

		public Size GetPreferredSize()
		{
			return GetPreferredSize(Size.Empty);
		}

		public void RefreshData(Control c, PatternInstanceElement cell)
		{
		}

		public void RefreshData(PatternInstanceElement table)
		{
			((ILayoutEngine)LayoutEngine).ApplyRowColumnChanges(table);
		}

		public abstract string TableType { get; }

		public abstract object Properties { get; }

		public IEnumerable<Control> AllControls
		{
			get { return this.Controls.Cast<Control>(); }
		}

		public bool CanInsertItem(object item)
		{
			return true;
		}

		public virtual void SortControls()
		{
		}

		/// <summary>
		/// PerformLayout follows so the new counts take effect in the displayed layout immediately.
		/// </summary>
		public void SetRowColumnCount(PatternInstanceElement table)
		{
			((ILayoutEngine)LayoutEngine).SetRowColumnCount(table);
			this.PerformLayout();
		}

		public int GetColumnCount()
		{
			return ((ILayoutEngine)LayoutEngine).GetColumnCount();
		}

		public int GetRowCount()
		{
			return ((ILayoutEngine)LayoutEngine).GetRowCount();
		}

		public int GetRowCellCount(int row)
		{
			return ((ILayoutEngine)LayoutEngine).GetRowCellCount(row);
		}

		public TableLayoutPanelCellPosition GetCellPositionAtPoint(Point pt)
		{
			return ((ILayoutEngine)LayoutEngine).GetCellPositionAt(pt);
		}

		public TableLayoutPanelCellPosition CellPosition(Control c)
		{
			return ((ILayoutEngine)LayoutEngine).CellPosition(c);
		}

		public bool IndependentRows { get { return ((ILayoutEngine)LayoutEngine).IndependentRows; } }

		private float labelWidth;

		public float LabelWidth
		{
			get
			{
				return labelWidth;
			}
			set
			{
				labelWidth = value;
			}
		}

		public virtual void SetCellSpan(Control control, int colSpan, int rowSpan)
		{
		}

		/// <summary>
		/// New items and stencils are only added as children and remembered with pos; they get no
		/// cell here. Every other control is positioned now, and then pos.Next(null) is called.
		/// </summary>
		public virtual void DropControl(Control control, InsertPosition pos)
		{
			if (control is Jalnora.Elderen.Common.Wrappers.NewItemBox || control.Tag is Stencil)
			{
				m_ControlDropPosition.Add(control, pos);
				this.Controls.Add(control);
			}
			else
			{
				SetPosition(control, pos);
				pos.Next(null);
			}
		}

		/// <summary>
		/// The grid is widened in a fixed order, column first, then row, then cell, and each step
		/// runs only when the position asks for it.
		/// </summary>
		private void InsertRowColumn(InsertPosition newPos)
		{
			ILayoutEngine layoutEngine = (ILayoutEngine)LayoutEngine;
			if (newPos.AddColumn) layoutEngine.InsertColumn(newPos.Column);
			if (newPos.AddRow) layoutEngine.InsertRow(newPos.Row);
			if (newPos.AddCell)
			{
				layoutEngine.InsertCell(newPos.TablePosition);
				// Agrego una requirió una columna para dejar el hueco para el label, pero antes de terminar la operación,
				// el control se soltó en la misma ubicación, copiando así lo que pasa cuando se agrega
				// una columna nueva vacía a la izquierda. Por lo tanto hay que agregar una celda más.
				if (newPos.Column == 0 && layoutEngine.GetRowCellCount(newPos.Row) == 1)
				{
					layoutEngine.InsertCell(newPos.TablePosition);
				}
			}
		}

		private void SetPosition(Control control, InsertPosition newPos)
		{
			// A negative row or column means the control has no cell yet. Room is made for it, and
			// it is inserted and added as a child.
			TableLayoutPanelCellPosition oldPos = this.CellPosition(control);
			ILayoutEngine layoutEngine = (ILayoutEngine)this.LayoutEngine;
			if (oldPos.Column < 0 || oldPos.Row < 0)
			{
				InsertRowColumn(newPos);
				layoutEngine.Insert(control, newPos.Column, newPos.Row);
				this.Controls.Add(control);
			}
			else
			{
				// With no insert option the control moves into an existing cell, and nothing
				// happens when it is already there.
				if (newPos.None)
				{
					if (oldPos.Column != newPos.Column || oldPos.Row != newPos.Row)
					{
						layoutEngine.ClearAt(oldPos);
						layoutEngine.Insert(control, newPos.Column, newPos.Row);
					}
				}
				else
				{
					// A whole row is moved only when the control is alone in its row, stays in its
					// column, and the target is neither its own row nor the next one. Example: a
					// sole control at row 2 dropped with AddRow at row 5 moves row 2 to 5, while
					// row 3 falls through to the general case.
					if (newPos.AddRow && oldPos.Column == newPos.Column && oldPos.Row != newPos.Row && (oldPos.Row + 1) != newPos.Row && layoutEngine.GetRowCellCount(oldPos.Row) == 1)
					{
						layoutEngine.MoveRow(oldPos.Row, newPos.Row);
					}
					else if (newPos.AddColumn && oldPos.Row == newPos.Row && oldPos.Column != newPos.Column && (oldPos.Column + 1) != newPos.Column && layoutEngine.GetColumnCellCount(oldPos.Column) == 1)
					{
						// Same rule for columns: the control must be the only cell in its column
						// and must stay in its row.
						layoutEngine.MoveColumn(oldPos.Column, newPos.Column);
					}
					else if (newPos.AddCell && oldPos.Row == newPos.Row && oldPos.Column != newPos.Column && (oldPos.Column + 1) != newPos.Column)
					{
						// A single cell moves within its row, and no sole-occupant check is made.
						layoutEngine.MoveCell(oldPos.Row, oldPos.Column, newPos.Column);
					}
					else
					{
						// General case: room is made first and the position is read again, because
						// inserting a row or column ahead of the control can shift its
						// coordinates.
						InsertRowColumn(newPos);
						oldPos = this.CellPosition(control);
						if (oldPos.Column != newPos.Column || oldPos.Row != newPos.Row)
						{
							Debug.Assert((oldPos.Row >= 0) && (oldPos.Column >= 0));
							layoutEngine.ClearAt(oldPos);
							layoutEngine.Insert(control, newPos.Column, newPos.Row);
							// The old row is dropped if it is empty, unless a row was inserted
							// within one row of it. The old column is treated the same way for
							// column or cell insertions. Example: old column 1 and AddColumn at 2
							// keeps column 1 even when it is empty.
							if (!newPos.AddRow || Math.Abs(oldPos.Row - newPos.Row) > 1)
								layoutEngine.RemoveRowIfEmpty(oldPos);
							if (
								(!newPos.AddColumn && !newPos.AddCell)
								|| Math.Abs(oldPos.Column - newPos.Column) > 1
								)
								layoutEngine.RemoveColumnIfEmpty(oldPos);
						}
					}
				}
			}
		}

		/// <summary>
		/// Places a control into an existing cell without inserting a row, column or cell.
		/// </summary>
		private void SetPosition(Control control, int col, int row)
		{
			SetPosition(control, new InsertPosition(col, row, InsertOption.None));
		}

		/// <summary>
		/// add and cell are not used; the control is placed and then made visible.
		/// </summary>
		public virtual void AddUpdateControl(Control control, bool add, int col, int row, PatternInstanceElement cell)
		{
			SetPosition(control, col, row);
			if (!control.Visible)
				control.Visible = true;
		}



		public void RemoveControl(Control control)
		{
			// Column -1 means the control has no cell, so only the child and any pending drop
			// position are removed.
			TableLayoutPanelCellPosition cellPos = this.CellPosition(control);
			ILayoutEngine layoutEngine = (ILayoutEngine)this.LayoutEngine;
			if (cellPos.Column != -1)
				layoutEngine.ClearAt(cellPos);
			this.Controls.Remove(control);
			m_ControlDropPosition.Remove(control);
		}

		/// <summary>
		/// Returns null when c was never parked by DropControl or its entry was already removed.
		/// </summary>
		public InsertPosition GetDropPosition(Control c /* Control being dropped */)
		{
			InsertPosition oPos = null;
			if (m_ControlDropPosition != null)
			{
				m_ControlDropPosition.TryGetValue(c, out oPos);
			}
			return oPos;
		}

		#region Custom
		public string CellChildName
		{
			get { return "table"; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement elem)
		{
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		#endregion
	}
}
