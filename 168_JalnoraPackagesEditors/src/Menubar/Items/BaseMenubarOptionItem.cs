/*
 * Base class for menu bar option nodes. It picks the node kind from the bar kind, makes the
 * option's own kind match it, and limits indenting by how deep the node sits.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Packages.Editors.Groups;

namespace Jalnora.Packages.Editors.Menubar.Items
{
    internal abstract class BaseMenubarOptionItem : StructItem
    {
        protected BaseMenubarOptionItem(MenubarEditor editor, MBROPTION.Kind_Enum kind, MenuBarOption data)
            : base(editor, kind == MBROPTION.Kind_Enum.MainBar ? ItemKind.MainbarOption : ItemKind.ToolbarOption, data)
        {
            if (data.Kind != kind)
                data.SetKind(kind, false);
        }

        protected MenubarEditor Editor
        {
            get { return base.Editor as MenubarEditor; }
        }

        public MenuBarOption MenuBarOption
        {
            get { return base.Data as MenuBarOption; }
        }

        #region StructItem Members

        public override bool CanIndent()
        {
            // Indenting needs a previous sibling to become the new parent, and at least two
            // ancestors, so section nodes directly under the root cannot indent.
            return Parent != null && Parent.Parent != null && PreviousSibling != null;
        }

        public override bool CanUnindent()
        {
            // Three ancestors mean the option is nested in another option; an option directly
            // under a section cannot move up beside it.
            return Parent != null && Parent.Parent != null && Parent.Parent.Parent != null;
        }

        #endregion
    }
}
