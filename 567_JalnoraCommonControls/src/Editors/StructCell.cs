using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The cell of an item in one column; its value is read and written through the item.
	/// </summary>
	public class StructCell
	{
		public StructCell(StructItem item, StructColumn column)
		{
			Item = item;
			Column = column;
		}

		public StructItem Item { get; private set; }

		/// <summary>
		/// The editor of the cell's item (the editors' cells read theirs through it).
		/// </summary>
		public StructEditor Editor
		{
			get { return Item.Editor; }
		}

		public StructColumn Column { get; private set; }

		/// <summary>The cell's place among the shown cells of its row.</summary>
		public int Index
		{
			get { return Column.VisibleIndex; }
		}

		/// <summary>
		/// Read through the item; a value written goes to the property of the item's data that the
		/// column names. Derived cells (StructCellDefault, StructCellLabel, the editors' cells) give
		/// their own.
		/// </summary>
		public virtual object Value
		{
			get { return Item.GetCellValue(Column); }
			set { PropertyAccessor.SetValue(Item.Data, Column.Name, value); }
		}

		public virtual string Text
		{
			get
			{
				object value = Value;
				return value == null ? string.Empty : value.ToString();
			}
		}

		public virtual Type ValueType
		{
			get { return Item.GetCellValueType(Column); }
		}

		public virtual bool CanRead()
		{
			return Item.CanReadCell(Column);
		}

		public virtual bool CanWrite()
		{
			return Item.CanWriteCell(Column);
		}

		/// <summary>
		/// A required cell left empty removes its item.
		/// </summary>
		public virtual bool IsValueRequired()
		{
			return Item.IsCellValueRequired(Column);
		}

		/// <summary>
		/// Shows the cell's current value in its tree node.
		/// </summary>
		public void UpdateNodeCell()
		{
			if (Item.TreeNode != null && Column.TreeColumn != null)
			{
				Item.TreeNode.SetValue(Column.TreeColumn, CanRead() ? Value : null);
			}
		}

		public static StructCell CellFrom(TreeListNode node, TreeListColumn treeColumn)
		{
			StructItem item = StructItem.ItemFrom(node);
			StructColumn column = StructColumn.ColumnFrom(treeColumn);
			return item != null && column != null ? item.Cells[column] : null;
		}
	}
}
