/*
 * Handles key presses while a tree cell is being edited. When a freshly inserted item is being
 * edited and is flagged to post on cancel, Escape is turned into Return with the text cleared.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList.Handler;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	class CustomTreeListEditingState : TreeListHandler.EditingState
	{
		public CustomTreeListEditingState(CustomTreeListHandler handler) : base(handler) { }

		protected override void KeyDownCore(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape)
			{
				StructEditor editor = (this.TreeList as CustomTreeList).Editor;
				if (editor != null && editor.Flags.EditingInsertedItem == editor.ActiveEditor.Item)
				{
					if (editor.Flags.PostItemOnCancel)
					{
						// The text is cleared first, so the Return press handed to the base
						// handler ends the edit with empty text.
						editor.ActiveEditor.Edit.Text = string.Empty;
						KeyEventArgs enterKeyEvent = new KeyEventArgs(Keys.Return);
						base.KeyDownCore(enterKeyEvent);
						return;
					}
				}
			}

			base.KeyDownCore(e);
		}
	}
}
