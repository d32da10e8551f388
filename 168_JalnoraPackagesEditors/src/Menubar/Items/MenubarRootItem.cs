/*
 * Top node of the menu bar tree; it holds the Mainbar and Toolbar section nodes.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Groups;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.Menubar.Items
{
	public class MenubarRootItem : VirtualItem<MenubarEditor>
	{
		public MenubarRootItem(MenubarEditor editor)
			: base(editor, ItemKind.Root.Id, "Menubar", ItemKind.Root.Children, editor.Menubar)
		{
		}

		public override StructItemKind GetDefaultInsertKind()
		{
			return ItemKind.MainbarOption;
		}

		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			// Asks each section in order and returns the first defined position, so the earlier
			// section (Mainbar, as loaded) takes precedence.
			foreach (StructItem item in Items)
			{
				StructPosition position = item.GetInsertPositionFor(kind);
				if (position != StructPosition.Undefined())
					return position;
			}
			return StructPosition.Undefined();
		}
	}
}
