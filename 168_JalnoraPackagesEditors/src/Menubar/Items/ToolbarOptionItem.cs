/*
 * Toolbar option node: a flat entry with no child-building logic of its own, shown with the
 * toolbar option icon or, for a separator, the separator icon. Both constructors tag the option as
 * a toolbar option through the base class.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Packages.Editors.Groups;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.Menubar.Items
{
    internal class ToolbarOptionItem : BaseMenubarOptionItem
    {
        public ToolbarOptionItem(MenubarEditor editor)
            : this(editor, new MenuBarOption(editor.Menubar))
        {
        }

        public ToolbarOptionItem(MenubarEditor editor, MenuBarOption data)
			: base(editor, MBROPTION.Kind_Enum.ToolBar, data)
        {
        }

        #region StructItem Members
        public override string GetImageKey()
        {
			if (!MenuBarOption.Separator)
				return ItemImage.ToolbarOption;
			return ItemImage.Separator;
        }
        #endregion
    }
}
