using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Frames.Header;
using DevExpress.XtraTreeList.Frames;
using DevExpress.XtraTreeList.Painter;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	class CustomTreeListHandler : TreeListHandler
	{
		public CustomTreeListHandler(CustomTreeList treeList)
			: base(treeList)
		{
		}

		protected override TreeListHandler.TreeListControlState CreateState(TreeListState state)
		{
			if (state == TreeListState.Editing)
			{
				return new CustomTreeListEditingState(this);
			}

			if (state == TreeListState.Regular)
			{
				return new CustomTreeListRegularState(this);
			}

			return base.CreateState(state);
		}
	}
}
