using System.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList.ViewInfo;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	/// <summary>
	/// The tree list of a <see cref="StructEditor"/>: its own key handling, header painting and cell
	/// layout, all reaching the editor that holds it.
	/// </summary>
	public class CustomTreeList : TreeList
	{
		public static bool PaintHotTrack = true;
		public static Color ColumnHeaderDefaultBackColor = SystemColors.Window;
		public static Color ColumnHeaderHoveredBackColor = Color.FromArgb(229, 243, 255);
		public static Color ColumnHeaderDefaultBorderColor = Color.FromArgb(229, 229, 229);
		public static Color ColumnHeaderHoveredBorderColor = Color.FromArgb(204, 232, 255);

		public StructEditor Editor
		{
			get { return Parent as StructEditor; }
		}

		protected override TreeListHandler CreateHandler()
		{
			return new CustomTreeListHandler(this);
		}

		protected override TreeListPainter CreatePainter()
		{
			return new CustomTreeListPainter();
		}

		protected override TreeListViewInfo CreateViewInfo()
		{
			return new CustomTreeListViewInfo(this);
		}
	}
}
