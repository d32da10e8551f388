/*
 * Represents one role in the roles tree editor, with its own cell for the Name column.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.UI.Editor.Roles
{
    internal class RoleItem : StructItem
    {
        public RoleItem(RolesControl editor, RoleObject role) : base(editor, ItemKind.Role, role)
        {
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name.Equals("Name"))
            {
                return new RoleNameCell(this, column);
            }
            // Any column other than Name falls back to the base cell.
            return base.CreateCell(column);
        }

        /// <summary>
        /// The kind argument is not used: every insert lands as the last child of the root item.
        /// </summary>
        public override StructPosition GetInsertPositionFor(StructItemKind kind)
        {
            return StructPosition.LastChildOf(Editor.GetRootItem());
        }

    }
}
