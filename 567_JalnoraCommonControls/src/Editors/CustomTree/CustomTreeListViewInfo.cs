/*
 * Builds cell view info for the custom tree list. Before each cell is built, it records that node
 * and column in the StructEditor's ProcessingCell flag, so code running inside base.CreateCellInfo
 * can read which cell is being laid out.
 */
using DevExpress.XtraTreeList.ViewInfo;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	class CustomTreeListViewInfo : TreeListViewInfo
	{
		public CustomTreeListViewInfo(CustomTreeList treeList) : base(treeList)
		{
		}

		public StructEditor Editor
		{
			get { return (this.TreeList as CustomTreeList).Editor; }
		}

		public override CellInfo CreateCellInfo(ColumnInfo ci, RowInfo ri)
		{
			StructEditor editor = this.Editor;
			if (editor != null)
			{
				editor.Flags.ProcessingCell = StructCell.CellFrom(ri.Node, ci.Column);
			}

			return base.CreateCellInfo(ci, ri);
		}
	}
}
