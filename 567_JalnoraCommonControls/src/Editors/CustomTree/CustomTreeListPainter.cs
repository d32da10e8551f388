/*
 * Supplies CustomTreeListPaintHelper as the helper that this tree list painter draws with.
 */
using DevExpress.XtraTreeList.Painter;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	internal class CustomTreeListPainter : TreeListPainter
	{
		public override ITreeListPaintHelper CreatePaintHelper()
		{
			return new CustomTreeListPaintHelper();
		}
	}
}
