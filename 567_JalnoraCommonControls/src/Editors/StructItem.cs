using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraTreeList.Nodes;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// An item of a <see cref="StructEditor"/>: a data object shown as a tree node, whose cells are
	/// the data object's properties named by the editor's columns. Derived items change what the
	/// cells show and which items may go where.
	/// </summary>
	public class StructItem
	{
		StructEditor m_Editor;
		StructItemKind m_Kind;
		StructItemCollection m_Items;
		StructCellCollection m_Cells;

		public StructItem(StructEditor editor, StructItemKind kind) : this(editor, kind, null) { }

		public StructItem(StructEditor editor, StructItemKind kind, object data)
		{
			m_Editor = editor;
			m_Kind = kind;
			Data = data;
			m_Items = new StructItemCollection(this);
			m_Cells = new StructCellCollection(this);
		}

		#region Properties
		public StructEditor Editor
		{
			get { return m_Editor; }
		}

		public StructItemKind Kind
		{
			get { return m_Kind; }
		}

		public object Data { get; set; }

		public TreeListNode TreeNode { get; set; }

		public StructItem Parent { get; internal set; }

		public StructItemCollection Items
		{
			get { return m_Items; }
		}

		public StructCellCollection Cells
		{
			get { return m_Cells; }
		}

		/// <summary>The place among the parent's items.</summary>
		public int Index
		{
			get { return Parent == null ? 0 : Parent.Items.IndexOf(this); }
		}

		/// <summary>The place in the whole tree, top to bottom (set by the editor after each update).</summary>
		public int AbsoluteIndex { get; set; }

		public StructItem PreviousSibling
		{
			get { return Parent != null && Index > 0 ? Parent.Items[Index - 1] : null; }
		}

		public StructItem NextSibling
		{
			get { return Parent != null && Index < Parent.Items.Count - 1 ? Parent.Items[Index + 1] : null; }
		}

		/// <summary>The text of the first column.</summary>
		public virtual string Text
		{
			get { return m_Editor.Columns.Count > 0 ? Cells[m_Editor.Columns[0]].Text : ToString(); }
		}

		/// <summary>What the host shows (e.g. in a property grid) when the item is selected.</summary>
		public virtual object SelectionObject
		{
			get { return Data; }
		}

		/// <summary>A virtual item stands for something not held in the data (it is drawn as editable).</summary>
		public virtual bool IsVirtual
		{
			get { return false; }
		}
		#endregion

		#region Tree
		public bool IsRoot()
		{
			return Parent == null;
		}

		public bool IsInEditor()
		{
			return TreeNode != null && TreeNode.TreeList != null;
		}

		public bool IsDescendandOf(StructItem item)
		{
			for (StructItem p = Parent; p != null; p = p.Parent)
				if (p == item)
					return true;
			return false;
		}

		public IEnumerable<TItem> GetAllItems<TItem>(StructItemKind kind) where TItem : StructItem
		{
			if (this is TItem && kind.Matches(m_Kind))
				yield return (TItem)this;
			foreach (StructItem item in m_Items)
				foreach (TItem sub in item.GetAllItems<TItem>(kind))
					yield return sub;
		}

		public IEnumerable<StructItem> GetItems(StructItemKind kind)
		{
			foreach (StructItem item in m_Items)
				if (kind.Matches(item.Kind))
					yield return item;
		}

		/// <summary>
		/// Where the item is now, as the editor puts it back (after the previous sibling, or first).
		/// </summary>
		public StructPosition GetPosition()
		{
			if (Parent == null)
				return StructPosition.Root();
			StructItem previous = PreviousSibling;
			return previous != null ? StructPosition.After(previous) : StructPosition.FirstChildOf(Parent);
		}

		/// <summary>
		/// Where a new item of that kind goes when inserted from this item: by default an item of the
		/// same kind goes right after it, and no other kind has a place.
		/// </summary>
		public virtual StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			if (Parent != null && kind == m_Kind)
				return StructPosition.After(this);
			return StructPosition.Undefined();
		}

		public virtual StructItemKind GetDefaultInsertKind()
		{
			return Parent != null ? m_Kind : StructItemKind.None;
		}
		#endregion

		#region Rules
		public virtual bool CanEdit()
		{
			return Data != null;
		}

		public virtual bool CanEditCell(StructColumn column)
		{
			return true;
		}

		public virtual bool CanDelete()
		{
			return Parent != null;
		}

		public virtual bool CanIndent()
		{
			return Parent != null && Parent.Items.Count > 1;
		}

		public virtual bool CanUnindent()
		{
			return Parent != null && Parent.Parent != null;
		}
		#endregion

		#region Cells
		/// <summary>
		/// The cell of this item in the column: by default one that reads through the item's cell
		/// members (GetCellValue, CanReadCell, ...); items give their own cells (StructCellDefault,
		/// StructCellLabel, the editors' name and type cells).
		/// </summary>
		protected virtual StructCell CreateCell(StructColumn column)
		{
			return new StructCell(this, column);
		}

		internal StructCell NewCell(StructColumn column)
		{
			return CreateCell(column);
		}

		/// <summary>
		/// Whether a change made to the item's selection object outside the grid (a property panel)
		/// is recorded as an edit of the item; a virtual item (a label row) says no.
		/// </summary>
		public virtual bool TrackChangesToSelectionObject()
		{
			return true;
		}

		protected PropertyDescriptor GetCellDescriptor(StructColumn column)
		{
			return Data == null ? null : PropertyAccessor.GetDescriptor(Data, column.Name);
		}

		public virtual object GetCellValue(StructColumn column)
		{
			return GetCellDescriptor(column) == null ? null : PropertyAccessor.GetValue(Data, column.Name);
		}

		/// <summary>
		/// Sets the value through the column's cell (by default the data object's property) and
		/// shows the new value in the node.
		/// </summary>
		public virtual void SetCellValue(StructColumn column, object value)
		{
			Cells[column].Value = value;
			UpdateNode();
		}

		public virtual Type GetCellValueType(StructColumn column)
		{
			PropertyDescriptor pd = GetCellDescriptor(column);
			return pd == null ? null : pd.PropertyType;
		}

		public virtual bool CanReadCell(StructColumn column)
		{
			return GetCellDescriptor(column) != null;
		}

		public virtual bool CanWriteCell(StructColumn column)
		{
			PropertyDescriptor pd = GetCellDescriptor(column);
			return pd != null && !pd.IsReadOnly;
		}

		public virtual bool IsCellValueRequired(StructColumn column)
		{
			return column.IsValueRequired;
		}
		#endregion

		#region Node
		public virtual string GetImageKey()
		{
			return m_Kind.Id;
		}

		/// <summary>
		/// Shows the item's cell values and image in its tree node.
		/// </summary>
		public void UpdateNode()
		{
			if (TreeNode == null)
				return;
			m_Editor.BeginUpdateItemNode(this);
			try
			{
				foreach (StructColumn column in m_Editor.Columns)
					Cells[column].UpdateNodeCell();
				UpdateNodeImageIndex();
			}
			finally
			{
				m_Editor.EndUpdateItemNode(this);
			}
		}

		public void UpdateNodeImageIndex()
		{
			if (TreeNode != null && m_Editor.Icons != null)
				TreeNode.SelectImageIndex = TreeNode.ImageIndex = m_Editor.Icons.GetImageIndex(GetImageKey());
		}

		public void MakeNodeVisible()
		{
			if (TreeNode != null)
				m_Editor.TreeList.MakeNodeVisible(TreeNode);
		}

		public void ExpandAllNodes()
		{
			if (TreeNode != null)
				TreeNode.ExpandAll();
		}

		public static StructItem ItemFrom(TreeListNode node)
		{
			return node == null ? null : node.Tag as StructItem;
		}
		#endregion
	}
}
