using DevExpress.XtraTreeList.Columns;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// A column of a <see cref="StructEditor"/>: the item property it shows (by Name), its caption,
	/// width and place, and the rules its values follow.
	/// </summary>
	public class StructColumn
	{
		public StructColumn(string name, string description, bool isEssential, bool visible, int width)
		{
			Name = name;
			Description = description;
			IsEssential = isEssential;
			DefaultVisible = visible;
			Width = width;
			VisibleIndex = -1;
			TabStop = true;
			TabStopEditing = true;
		}

		public string Name { get; private set; }
		public string Description { get; set; }
		/// <summary>An essential column is always shown and keeps its place.</summary>
		public bool IsEssential { get; private set; }
		public bool DefaultVisible { get; set; }
		public int Width { get; set; }
		/// <summary>The column's place among the shown columns, -1 when hidden.</summary>
		public int VisibleIndex { get; set; }
		public int Index { get; internal set; }
		/// <summary>The place among all the editor's columns, shown or not (344's VirtualItem labels the first).</summary>
		public int AbsoluteIndex { get { return Index; } }
		public bool AllowSort { get; set; }
		public bool TabStop { get; set; }
		public bool TabStopEditing { get; set; }
		/// <summary>A cell of this column left empty removes its item (see StructCell.IsValueRequired).</summary>
		public bool IsValueRequired { get; set; }
		public bool IsValueUniqueAmongAll { get; set; }
		public bool IsValueUniqueAmongKindred { get; set; }
		public bool IsValueUniqueAmongKindredSiblings { get; set; }
		public bool IsValueUniqueAmongSiblings { get; set; }

		public TreeListColumn TreeColumn { get; set; }

		public static StructColumn ColumnFrom(TreeListColumn treeColumn)
		{
			return treeColumn == null ? null : treeColumn.Tag as StructColumn;
		}

		public override string ToString()
		{
			return Description;
		}
	}
}
