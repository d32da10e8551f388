/*
 * Wraps a grid control in the HTML designer and keeps a list of column wrappers whose one-based
 * Position must match each column's place in the grid's HTML. ColumnAdded and ColumnRemoved change
 * that list step by step. InternalColumns builds the list lazily and trims or pads it to the HTML
 * column count on every read. For a drag over the grid, MarkDropPoint records the pixel X of the
 * insertion arrow and the target column index, and DoDrop inserts columns at that index through
 * the grid's property adapter. Each column wrapper finds its on-screen rectangle by skipping
 * hidden columns, and draws a hidden column as a narrow strip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Common;
using System.Runtime;
using Jalnora.Packages.Editors.Web;
using System.Drawing;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using System.Windows.Forms;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Common.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.Web
{
	internal class GridWrapper : GxControlWrapper, IArrowPosition, IGridControl, IControl
	{
		/// <summary>
		/// Column wrappers in grid order, where entry i should have Position i + 1; null until
		/// first read through InternalColumns, and ColumnAdded and ColumnRemoved leave it alone
		/// while null.
		/// </summary>
		ArrayList m_Columns;
		/// <summary>
		/// Drag format carrying newline-separated column data; CanDrop accepts it and DoDrop splits
		/// it into one column per line.
		/// </summary>
		internal const string DATA_FORMAT_COLUMNS = "Genexus.GridColumns";
		/// <summary>
		/// Client X in pixels of the insertion arrow, exposed as IArrowPosition.X.
		/// </summary>
		int m_DropX;
		/// <summary>
		/// Zero-based column index for the next dropped column; set by MarkDropPoint, advanced by
		/// DoDrop, and also compared by Equals and mixed into GetHashCode.
		/// </summary>
		int m_DropIndex;
		public GridWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}
		protected override string BaseControlName
		{
			get { return "Grid"; }
		}

		public override string ContextMenuId
		{
			get
			{
				return "WebGridContextMenu";
			}
		}

		public override bool HasChildren
		{
			get
			{
				// Reads the count from the HTML rather than from m_Columns, so it is right even
				// before the list is built.
				return GxControlHelperUI.GetColumnCount(this.HtmlElement) > 0;
			}
		}

		/// <summary>
		/// An index of -1 appends. Example: with 3 columns, index 1 inserts a wrapper at Position 2
		/// and renumbers the former second and third wrappers to 3 and 4.
		/// </summary>
		internal void ColumnAdded(int index)
		{
			Manager.Invalidate(this);
			if (m_Columns != null)
			{
				if (index == -1)
				{
					m_Columns.Add(new GridColumnWrapper(this, m_Columns.Count + 1));
				}
				else
				{
					m_Columns.Insert(index, new GridColumnWrapper(this, index + 1));
					// The pre-increment skips the new wrapper; each later wrapper gets Position
					// equal to its index + 1.
					while (++index < m_Columns.Count)
						((GridColumnWrapper)m_Columns[index]).Position = index + 1;
				}
			}
		}

		/// <summary>
		/// Takes a zero-based index; an index past the end changes nothing in the list.
		/// </summary>
		internal void ColumnRemoved(int index)
		{
			Manager.Invalidate(this);

			if (m_Columns != null && index < m_Columns.Count)
			{
				//id_10196 - no fue marcado como eliminado, y por eso tiraba error si se intentaba
				//eliminar ese elemento de la selección.
				((GridColumnWrapper)m_Columns[index]).MarkAsRemoved();

				// The selection is only updated when the editor's parent is a GxHtmlEditor.
				if (Manager.Editor.Parent is GxHtmlEditor)
					((GxHtmlEditor)Manager.Editor.Parent).Select((IElementWrapper)m_Columns[index], SelectType.Remove);

				// Removal comes after deselecting, because the Select call above still reads
				// m_Columns[index].
				m_Columns.RemoveAt(index);

				// Example: removing index 0 from 3 columns leaves the remaining wrappers at
				// Positions 1 and 2.
				while (index < m_Columns.Count)
				{
					((GridColumnWrapper)m_Columns[index]).Position = index + 1;
					index++;
				}

			}
		}
		/// <summary>
		/// Each read drops wrappers beyond the HTML column count, or appends new ones at Position
		/// count + 1 (a list of 2 with 4 HTML columns gains Positions 3 and 4). Wrappers already
		/// present are not renumbered, so their positions depend on ColumnAdded and ColumnRemoved.
		/// </summary>
		ArrayList InternalColumns
		{
			get
			{
				if (m_Columns == null)
					m_Columns = new ArrayList();

				int count = GxControlHelperUI.GetColumnCount(this.HtmlElement);
				if (m_Columns.Count > count)
				{
					m_Columns.RemoveRange(count, m_Columns.Count - count);
				}
				while (m_Columns.Count < count)
				{
					m_Columns.Add(new GridColumnWrapper(this, m_Columns.Count + 1));
				}
				return m_Columns;
			}
		}
		/// <summary>
		/// Returns true if the list is not built yet, or if its count matches the HTML and every
		/// wrapper i has Position i + 1.
		/// </summary>
		private bool ColumnsIsOK()
		{
			if (m_Columns == null)
				return true;

			int count = GxControlHelperUI.GetColumnCount(this.HtmlElement);
			if (count != m_Columns.Count)
				return false;
			for (int i = 0; i < count; i++)
			{
				if (((GridColumnWrapper)m_Columns[i]).Position != i + 1)
					return false;

			}
			return true;
		}

		public override IElementWrapper[] Children
		{
			get
			{
				// Goes through InternalColumns so the array length always equals the current HTML
				// column count.
				return (IElementWrapper[])InternalColumns.ToArray(typeof(IElementWrapper));
			}
		}

		public override bool IsCustomDrop
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// A "Genexus.HtmlControl" payload is accepted only when it is the toolbox attribute item.
		/// Otherwise, column data, attribute objects or variables are accepted.
		/// </summary>
		public override bool CanDrop(IDataObject data)
		{

			if (data.GetDataPresent("Genexus.HtmlControl"))
			{
				return data.GetData("Genexus.HtmlControl").ToString().Equals("Toolbox Attribute");
			}

			return data.GetDataPresent(GridWrapper.DATA_FORMAT_COLUMNS) ||
				UIServices.DragAndDrop.HasObjects<Jalnora.Elderen.Common.Objects.Attribute>(data) ||
				UIServices.DragAndDrop.HasData<Variable>(data);
		}

		/// <summary>
		/// Relies on the m_DropIndex from the last MarkDropPoint. A toolbox item opens the insert
		/// dialog there. Column data or typed objects are added one by one, with the index advanced
		/// after each so they keep their dragged order.
		/// </summary>
		public override bool DoDrop(IDataObject data, bool moveDrop)
		{
			PropertyAdapters.GridAdap adap = (PropertyAdapters.GridAdap)PropertyAdapter;
			if (data.GetDataPresent("Genexus.HtmlControl"))
			{
				adap.ShowInsertColumnDialog(m_DropIndex);
			}
			else if (data.GetDataPresent(GridWrapper.DATA_FORMAT_COLUMNS))
			{
				string columns = data.GetData(GridWrapper.DATA_FORMAT_COLUMNS).ToString();
				// The column text can be rewritten here, since it is passed by ref before being
				// split.
				HtmlEditorHelpers.MakeVariablesAsLocal(data, ref columns, true, this.Document);
				foreach (string col in columns.Split('\n'))
				{
					adap.AddColumn(col, m_DropIndex);
					if (moveDrop && Manager.Editor.Parent is GxHtmlEditor)
						((GxHtmlEditor)Manager.Editor.Parent).Select((IElementWrapper)m_Columns[m_DropIndex], SelectType.Additional);
					m_DropIndex++;
				}
			}
			else
			{
				DropAttributeListData dropAttList = new DropAttributeListData(data);
				dropAttList.MakeVariablesAsLocal(Document);
				bool first = true;
				foreach (ITypedObject obj in dropAttList.TypedObjects)
				{
					adap.AddColumn(obj, m_DropIndex);
					if (moveDrop && Manager.Editor.Parent is GxHtmlEditor)
					{
						((GxHtmlEditor)Manager.Editor.Parent).Select((IElementWrapper)m_Columns[m_DropIndex], first ? SelectType.Single : SelectType.Additional);
						first = false;
					}
					m_DropIndex++;
				}
			}
			return true;
		}

		public override bool HasDropPoints
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Picks the right side when the pointer is past the cell's horizontal middle, adjusted for
		/// scroll. Example with scroll 0: a cell at X 100 with width 80 and pointer X 150 (over
		/// 140) puts the arrow at 180 and the index one past the cell's column. Changed fires only
		/// when the arrow X moves.
		/// </summary>
		public override void MarkDropPoint(IHTMLElement elem, Point pt)
		{
			Point p = HtmlEditorHelpers.GetClientLocation(elem);
			int width = elem.GetOffsetWidth();
			bool isRight = pt.X > p.X - Editor.HorizontalScrollPosition + width / 2;

			int old = m_DropX;
			m_DropX = p.X + (isRight ? width : 0);
			m_DropIndex = GridWrapper.GetColumnIndex(elem, this.HtmlElement, 0) + (isRight ? 1 : 0);

			if (old != m_DropX && this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
		/// <summary>
		/// Climbs from elem toward grid. At the first table cell it maps cellIndex, which counts
		/// only rendered cells, to a logical column by skipping columns whose ColVisible is
		/// "False". Example: with column 1 hidden, cellIndex 1 yields 2. Returns defaultValue if no
		/// cell is met.
		/// </summary>
		internal static int GetColumnIndex(IHTMLElement elem, IHTMLElement grid, int defaultValue)
		{

			while (elem != null && elem != grid)
			{
				IHTMLTableCell cell = elem as IHTMLTableCell;
				if (cell != null)
				{
					int index = cell.cellIndex;
					for (int i = 0; ; i++)
					{
						if (!GridColumnWrapper.IsVisible(grid, i))
							continue;
						if (index <= 0)
							return i;
						index--;
					}
				}
				elem = elem.GetParentElement();
			}
			return defaultValue;
		}


		public override bool CanAdd(IElementWrapper elem)
		{
			return elem is GridColumnWrapper;
		}
		/// <summary>
		/// Appends a copy of the column's data at the end (index -1). The returned wrapper gets
		/// Position equal to the new column count, that is, the last column. Returns null for
		/// anything that is not a column.
		/// </summary>
		public override IElementWrapper Add(IElementWrapper elem)
		{
			GridColumnWrapper col = elem as GridColumnWrapper;
			if (col == null)
				return null;
			((GridAdap)PropertyAdapter).AddColumn(((GridAdap.ColumnAdap)col.PropertyAdapter).GetColumnData(), -1);
			int pos = GxControlHelperUI.GetColumnCount(this.HtmlElement);
			GridColumnWrapper newCol = new GridColumnWrapper(this, pos);
			((IElementWrapper)newCol).InitializeElement();
			return newCol;
		}
		/// <summary>
		/// Inserts at zero-based afterCol.Position - 1. Example: afterCol at Position 3 inserts at
		/// index 2, and the new wrapper has Position 3. Returns null unless both are columns and
		/// afterCol belongs to this grid.
		/// </summary>
		public override IElementWrapper Insert(IElementWrapper afterElem, IElementWrapper elem)
		{
			GridColumnWrapper col = elem as GridColumnWrapper;
			GridColumnWrapper afterCol = afterElem as GridColumnWrapper;
			if (col == null || afterCol == null)
				return null;
			if (!this.Equals(afterCol.Parent))
				return null;
			((GridAdap)PropertyAdapter).AddColumn(((GridAdap.ColumnAdap)col.PropertyAdapter).GetColumnData(), afterCol.Position - 1);
			GridColumnWrapper newCol = new GridColumnWrapper(this, afterCol.Position);
			((IElementWrapper)newCol).InitializeElement();
			return newCol;
		}
		/// <summary>
		/// Two grid wrappers are equal only if their drop indices match and base equality holds;
		/// GetHashCode mixes in the same drop index.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is GridWrapper))
				return false;

			GridWrapper grid = (GridWrapper)other;
			if (!m_DropIndex.Equals(grid.m_DropIndex))
				return false;

			return base.Equals(other);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode() ^ m_DropIndex;
		}


		#region IArrowPosition Members
		public int X
		{
			get { return m_DropX; }
		}

		/// <summary>
		/// Raised by MarkDropPoint when the arrow X changes.
		/// </summary>
		public event EventHandler Changed;
		#endregion

		#region IControl Members


		public object PropertyObject
		{
			get { return PropertyAdapter; }
		}

		/// <summary>
		/// Set de nombre del control
		/// </summary>
		/// <param name="controlName">Nuevo nombre de control</param>
		public void SetControlName(string controlName)
		{
			PropertyAdapter["ControlName"] = controlName;
		}


		/// <summary>
		/// Null when the parent element is not an IControl.
		/// </summary>
		IControl Jalnora.Common.Framework.Objects.IControl.Parent
		{
			get { return this.GetParentElement() as IControl; }
		}

		IEnumerable<IControl> Jalnora.Common.Framework.Objects.IControl.Children
		{
			// The cast works because every entry is a GridColumnWrapper, which implements
			// IControl.
			get { return (IControl[])InternalColumns.ToArray(typeof(IControl)); }
		}
		#endregion
		#region IGridControl Members
		/// <summary>
		/// Builds a new list on each call from Children, so it reflects the HTML column count at
		/// that moment.
		/// </summary>
		public IList<Jalnora.FrameworkDE.Controls.IGridColumn> Columns
		{
			get
			{
				IList<IGridColumn> cols = new List<IGridColumn>();
				foreach (GridColumnWrapper child in this.Children)
				{
					cols.Add(child);
				}
				return cols;
			}
		}

		Jalnora.FrameworkDE.Controls.IGxEditor IGridControl.Editor
		{
			get { return this.Editor.Parent as IGxEditor; }
		}

		/// <summary>
		/// GridColumnsChanged is raised after every render; GridNameChanged is raised when the
		/// ControlName property changes.
		/// </summary>
		public event EventHandler GridColumnsChanged;
		public event EventHandler GridNameChanged;


		#endregion

		protected override PropertyAdapters.HtmlControlAdap CreatePropertyAdapter()
		{
			PropertyAdapters.HtmlControlAdap adap = base.CreatePropertyAdapter();
			// Subscribing while the adapter is created ensures every adapter this wrapper uses
			// raises rename notifications.
			adap.PropertyValueChanged += new PropertyValueChangedHandler(gridAdap_PropertyValueChanged);

			return adap;
		}

		void gridAdap_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			// Ignores every property change except ControlName.
			if (this.GridNameChanged != null && e != null && e.Name.Equals("ControlName"))
			{
				this.GridNameChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Renders first and notifies afterwards, so listeners see the updated HTML.
		/// </summary>
		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);

			if (this.GridColumnsChanged != null)
				this.GridColumnsChanged(this, EventArgs.Empty);
		}
		public void ShowInsertColumnDialog(int index)
		{
			GridAdap adap = this.PropertyAdapter as GridAdap;
			if (adap != null)
				adap.ShowInsertColumnDialog(index);
		}

		/// <summary>
		/// Position is one-based. Re-adding at zero-based pos - 2 moves the column up one place.
		/// Example: Position 3 is removed and inserted at index 1, so it ends at Position 2, and
		/// Children[1] is returned. Returns null without a grid or column adapter.
		/// </summary>
		public Jalnora.FrameworkDE.Controls.IGridColumn MoveUp(Jalnora.FrameworkDE.Controls.IGridColumn column)
		{
			GridAdap.ColumnAdap colAdap = column.PropertyObject as GridAdap.ColumnAdap;
			GridAdap gridAdap = this.PropertyAdapter as GridAdap;
			if (gridAdap != null && colAdap != null)
			{
				int pos = colAdap.Position;

				//Creo una nueva columan antes de la actual y 
				//borro la actual.
				string colData = colAdap.GetColumnData();
				colAdap.RemoveColumn();
				gridAdap.AddColumn(colData, pos - 2);

				return Children[pos - 2] as IGridColumn;
			}

			return null;
		}
		/// <summary>
		/// After the removal, later columns shift left by one, so inserting at zero-based pos moves
		/// the column down one place. Example: Position 2 of 4 is inserted at index 2 of the
		/// remaining 3, ending at Position 3.
		/// </summary>
		public Jalnora.FrameworkDE.Controls.IGridColumn MoveDown(Jalnora.FrameworkDE.Controls.IGridColumn column)
		{
			GridAdap.ColumnAdap colAdap = column.PropertyObject as GridAdap.ColumnAdap;
			GridAdap gridAdap = this.PropertyAdapter as GridAdap;
			if (gridAdap != null && colAdap != null)
			{
				int pos = colAdap.Position;
				//Creo una nueva columan despues de la actual y 
				//borro la actual.
				string colData = colAdap.GetColumnData();
				colAdap.RemoveColumn();
				gridAdap.AddColumn(colData, pos);

				return Children[pos] as IGridColumn;
			}

			return null;
		}


	}

	internal class GridColumnWrapper : BaseChildElementWrapper, IGridColumn, IControl
	{
		/// <summary>
		/// One-based column number; 0 marks a removed column, for which GetColumnRect returns an
		/// empty rectangle and ScrollElement falls back to the grid.
		/// </summary>
		int m_nColumn;
		/// <summary>
		/// Width in pixels of the strip drawn for a hidden column.
		/// </summary>
		const int INVISIBLE_WIDTH = 8;
		public GridColumnWrapper(IElementWrapper gridWrapper, int nCol)
			: base(gridWrapper)
		{
			m_nColumn = nCol;
		}

		public int Position
		{
			get
			{
				return m_nColumn;
			}
			set
			{
				// The adapter is created for a specific column number (see CreatePropertyAdapter),
				// so it must be dropped when the number changes.
				InvalidatePropertyAdapter();
				m_nColumn = value;
			}
		}

		public static bool IsVisible(IHTMLElement grid, int index)
		{
			// index is zero-based while the HTML property is one-based. Only the literal "False"
			// hides a column; a missing value counts as visible.
			return !"False".Equals(GxControlHelperUI.GetPropertyValueFromHtml(grid, index + 1, "ColVisible"));
		}
		// Devuelve el rentagulo (Rectangle.Empty si la columna no tiene representacion visual)
		Rectangle GetColumnRect(IHTMLElement elem)
		{
			// A missing table, row or cell surfaces as NullReferenceException and yields an empty
			// rectangle.
			try
			{
				if (m_nColumn == 0)
					return Rectangle.Empty;
				IHTMLTable tableGrid = (IHTMLTable)GxControlHelperUI.GetRenderElement(elem);
				IHTMLTableRow firstRow = (IHTMLTableRow)tableGrid.rows.Item(0, 0);

				bool wasRight;
				// n is the rendered cell index; wasRight is true when this column lies past the
				// last rendered cell.
				int n = GetVisibleIndex(elem, firstRow, out wasRight);

				if (n < 0)
					return Rectangle.Empty;

				IHTMLElement cell = (IHTMLElement)firstRow.cells.Item(n, 0);
				IHTMLElement lastCell = (IHTMLElement)((IHTMLTableRow)tableGrid.rows.Item(tableGrid.rows.GetLength() - 1, 0)).cells.Item(n, 0);

				IHTMLElement divgrid = (IHTMLElement)firstRow;

				int left = cell.GetOffsetLeft() - divgrid.GetOffsetLeft() / 2;
				int width;
				// A hidden column gets an 8-pixel strip. Past the last cell it sits at that cell's
				// right edge (a cell at left 100 with width 60 gives 152). Otherwise it is shifted
				// 4 pixels left (giving 96).
				if (IsVisible(elem, m_nColumn - 1))
				{
					width = cell.GetOffsetWidth();
				}
				else
				{
					if (wasRight)
						left += cell.GetOffsetWidth() - INVISIBLE_WIDTH; //la celda invisible siempre es menor que el ancho de la columna
					else if (n > 0)
						left -= INVISIBLE_WIDTH / 2;
					width = INVISIBLE_WIDTH;
				}

				int top = cell.GetOffsetTop() - divgrid.GetOffsetTop() / 2;
				// The height spans from the top of the first row to the bottom of the last row's
				// cell at the same rendered index.
				int height = lastCell.GetOffsetTop() - cell.GetOffsetTop() + lastCell.GetOffsetHeight();

				return new Rectangle(left, top, width, height);
			}
			catch (System.NullReferenceException)
			{
				return Rectangle.Empty;
			}
		}

		/// <summary>
		/// Subtracts one for each hidden column before this one. Example: Position 4 with
		/// zero-based column 1 hidden gives n = 2. If n is beyond the rendered cells, afterLast is
		/// set and n drops to the last cell. A null row gives -1.
		/// </summary>
		int GetVisibleIndex(IHTMLElement elem, IHTMLTableRow firstRow, out bool afterLast)
		{
			if (firstRow == null)
			{
				afterLast = true;
				return -1;
			}
			int n = m_nColumn - 1;
			for (int i = n - 1; i >= 0; i--)
			{
				if (!IsVisible(elem, i))
					n--;
			}
			int count = firstRow.cells.GetLength();
			afterLast = (n > count - 1);
			if (afterLast)
				n--;
			return n;
		}
		/// <summary>
		/// Returns this column's first-row cell, or the grid element for a removed column or a
		/// missing cell.
		/// </summary>
		public override IHTMLElement ScrollElement
		{
			get
			{
				IHTMLElement gridElem = this.BehaviorElement as IHTMLElement;
				if (m_nColumn == 0)
					return gridElem;


				IHTMLTableRow firstRow = (IHTMLTableRow)((IHTMLTable)GxControlHelperUI.GetRenderElement(gridElem)).rows.Item(0, 0);

				bool wasRight;
				int n = GetVisibleIndex(gridElem, firstRow, out wasRight);

				if (n < 0)
					return gridElem;

				IHTMLElement cell = (IHTMLElement)firstRow.cells.Item(n, 0);
				return cell ?? gridElem;
			}
		}
		protected override PropertyAdapters.HtmlControlAdap CreatePropertyAdapter()
		{
			// The adapter is bound to the current column number, which is why the Position setter
			// invalidates it.
			return PropertyAdapters.GridAdap.CreateColumnAdapter(this, m_nColumn);
		}

		protected override GetChildRectDelegate BehaviorChildRectDelegate
		{
			get { return new GetChildRectDelegate(GetColumnRect); }
		}
		internal void MarkAsRemoved()
		{
			m_nColumn = 0;
		}
		public override string TypeName
		{
			get
			{
				return "Column";
			}
		}

		protected override Icon GetIcon(Size size)
		{
			return Jalnora.Elderen.UI.Resources.ResourcesHelper.GetIcon(Jalnora.Elderen.UI.Resources.Images.TableColumn, size);
		}
		protected override bool CanUseBaseControlName
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Uses the resolver's name with '&amp;' removed, or the base name if the resolver gives
		/// none.
		/// </summary>
		protected override string BaseControlName
		{
			get
			{
				string rname = OBJ_CTRL_NAME_DefaultResolver.Get(this.PropertyAdapter);

				if (rname != null)
					return rname.Replace("&", String.Empty);
				return base.BaseControlName;
			}
		}
		protected override string ControlNamePropertyName
		{
			get
			{
				return "ControlName";
			}
		}

		/// <summary>
		/// Checks the column's own HTML property first, then the resolver's name (here without
		/// removing '&amp;'), then the base name.
		/// </summary>
		public override string ControlName
		{
			get
			{
				object result = GxControlHelperUI.GetPropertyValueFromHtml(this.HtmlElement, m_nColumn, "ControlName");
				if (result == null)
					result = OBJ_CTRL_NAME_DefaultResolver.Get(this.PropertyAdapter);
				if (result != null)
					return result.ToString();
				return base.ControlName;
			}
		}
		#region IElementWrapper Members
		/// <summary>
		/// Copies only the parent and the column number.
		/// </summary>
		public override IElementWrapper Clone()
		{
			return new GridColumnWrapper(m_ParentWrapper, m_nColumn);
		}

		/// <summary>
		/// Requires base equality and the same column number; GetHashCode combines the same two
		/// parts.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!base.Equals(other))
				return false;

			if (!(other is GridColumnWrapper))
				return false;
			GridColumnWrapper elemCell = (GridColumnWrapper)other;
			return m_nColumn.Equals(elemCell.m_nColumn);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() ^ m_nColumn.GetHashCode();
		}


		/// <summary>
		/// Unlike the static IsVisible, a missing ColVisible value here counts as hidden.
		/// </summary>
		bool IGridColumn.IsVisible
		{
			get
			{
				object value = PropertyAdapter["ColVisible"];
				return value != null && (bool)value;
			}
		}
		IControl Jalnora.Common.Framework.Objects.IControl.Parent
		{
			get { return this.m_ParentWrapper as IControl; }
		}

		IEnumerable<IControl> Jalnora.Common.Framework.Objects.IControl.Children
		{
			get { return new IControl[0]; }
		}
		/// <summary>
		/// Returns an empty string when the column has no ColTitle.
		/// </summary>
		public string Title
		{
			get
			{
				object value = PropertyAdapter["ColTitle"];
				if (value != null)
				{
					return value.ToString();
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Does nothing when the adapter is not a column adapter.
		/// </summary>
		public void RemoveColumn()
		{
			GridAdap.ColumnAdap adap = this.PropertyAdapter as GridAdap.ColumnAdap;
			if (adap != null)
				adap.RemoveColumn();
		}

		public object PropertyObject
		{
			get { return PropertyAdapter; }
		}
		#endregion
	}
}
