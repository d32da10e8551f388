/*
 * Builds the fixed tree of item kinds for the index editor in a static constructor that runs once,
 * before any property is read. Root holds indexes. An index holds compositions and the shared
 * platforms kind from the common namespace. A composition holds members. The properties return
 * these same instances each time. Platforms and Platform pass through to the common kinds instead
 * of creating new ones.
 */
using System;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes
{
    static class ItemKind
    {
        private static readonly StructItemKind m_root;
        private static readonly StructItemKind m_index;
        private static readonly StructItemKind m_indexComposition;
        private static readonly StructItemKind m_indexMember;

        static ItemKind()
        {
            m_root = new StructItemKind("Root");
            m_index = new StructItemKind("Index");
            m_indexMember = new StructItemKind("IndexMember");
            m_indexComposition = new StructItemKind("IndexComposition");

            // The Children links form the hierarchy of kinds. Each link is added once here, so the
            // tree never changes after start-up.
            m_root.Children.Add(m_index);
            m_index.Children.Add(m_indexComposition);
            m_index.Children.Add(DataViewEditor.Common.ItemKind.Platforms);

            m_indexComposition.Children.Add(m_indexMember);
        }

        public static StructItemKind IndexComposition
        {
            get { return m_indexComposition; }
        }

        public static StructItemKind Root
        {
            get { return m_root; }
        }

        public static StructItemKind Index
        {
            get { return m_index; }
        }

        public static StructItemKind IndexMember
        {
            get { return m_indexMember; }
        }

        public static StructItemKind Platforms
        {
            get { return global::Jalnora.Packages.Editors.DataViewEditor.Common.ItemKind.Platforms; }
        }

        /// <summary>
        /// Platform is not linked into this tree here; it is only exposed again from the common
        /// kinds.
        /// </summary>
        public static StructItemKind Platform
        {
            get { return global::Jalnora.Packages.Editors.DataViewEditor.Common.ItemKind.Platform; }
        }
    }
}
