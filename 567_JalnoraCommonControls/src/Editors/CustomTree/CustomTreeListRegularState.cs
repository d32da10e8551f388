/*
 * Handles keys when no cell is being edited. Space opens the current cell's editor unless it is a
 * checkbox, and Escape is swallowed.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList.Handler;
using Jalnora.Common.Controls.Editors.ItemEditors;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	class CustomTreeListRegularState : TreeListHandler.RegularState
	{
		public CustomTreeListRegularState(CustomTreeListHandler handler) : base(handler) { }

		protected override void KeyDownCore(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space)
			{
				StructEditor editor = (this.TreeList as CustomTreeList).Editor;
				// Without a StructEditor, Space falls through to the base handler.
				if (editor != null)
				{
					StructItemEditor itemEditor = editor.GetCurrentCellItemEditor();
					// A checkbox cell does not open an editor on Space, but the key is still
					// consumed.
					if (!(itemEditor is CheckboxItemEditor))
					{
						editor.EditCurrentCell(false);
					}

					e.Handled = true;
					return;
				}
			}
			else if (e.KeyData == Keys.Escape)
			{
				e.Handled = true;
				return;
			}

			base.KeyDownCore(e);
		}
	}
}
