/*
 * Defines the two item kinds of the platform tree, each created once in the static constructor.
 * The single-platform kind is registered as the only child kind of the platforms kind.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.DataViewEditor.Common
{
    internal static class ItemKind
    {
        private static readonly StructItemKind m_platforms;
        private static readonly StructItemKind m_platform;

        static ItemKind()
        {
            m_platforms = new StructItemKind("Platforms");
            m_platform = new StructItemKind("Platform");

            m_platforms.Children.Add(m_platform);
        }

        public static StructItemKind Platforms
        {
            get { return m_platforms; }
        }

        public static StructItemKind Platform
        {
            get { return m_platform; }
        }
    }
}
