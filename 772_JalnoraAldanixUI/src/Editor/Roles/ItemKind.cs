/*
 * Builds the root and role item kinds for the roles editor once, in the static constructor, and
 * hands out the same two instances through read-only properties.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Aldanix.UI.Editor.Roles
{
    internal static class ItemKind
    {
        static readonly StructItemKind m_Root;
        static readonly StructItemKind m_Role;

        static ItemKind()
        {
            m_Root = new StructItemKind("RootRole");
            m_Role = new StructItemKind("Role");
            // Each kind here and below lists only itself as an allowed child kind.
            m_Role.Children.Add(m_Role);
            m_Root.Children.AddRange(new StructItemKind[] { m_Root });
        }

        public static StructItemKind Root
        {
            get
            {
                return m_Root;
            }
        }

        public static StructItemKind Role
        {
            get
            {
                return m_Role;
            }
        }
    }
}
