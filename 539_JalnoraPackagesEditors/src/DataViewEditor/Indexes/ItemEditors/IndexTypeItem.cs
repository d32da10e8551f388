/*
 * Fixed set of three index type choices, each pairing an IndexType value with its localized
 * description. The private constructor keeps the set closed. The two GetBy lookups map either a
 * stored type or a description back to the shared instance.
 */
using Rt = Jalnora.Elderen.UI.Resources.Messages;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.ItemEditors
{
    internal sealed class IndexTypeItem
    {
        internal static readonly IndexTypeItem PrimaryKey = new IndexTypeItem(Jalnora.Elderen.Common.IndexType.PrimaryKey, Rt.PrimaryKeyIndexTypeDescription);
        internal static readonly IndexTypeItem Unique = new IndexTypeItem(Jalnora.Elderen.Common.IndexType.Unique, Rt.UniqueIndexTypeDescription);
        internal static readonly IndexTypeItem Duplicate = new IndexTypeItem(Jalnora.Elderen.Common.IndexType.Duplicate, Rt.DuplicateIndexTypeDescription);

        /// <summary>
        /// Both lookups scan this array in order, so if two descriptions were equal, the first item
        /// would always win.
        /// </summary>
        private static IndexTypeItem[] m_items = new IndexTypeItem[] { PrimaryKey, Unique, Duplicate };

        private Genexus.Common.IndexType m_indexType;
        private string m_description;

        internal static IndexTypeItem GetBy(Genexus.Common.IndexType indexType)
        {
            for (int i = 0; i < m_items.Length; i++)
            {
                if (m_items[i].IndexType == indexType)
                {
                    return m_items[i];
                }
            }
            // Null means the type has no entry in the set, and callers have to handle that case.
            return null;
        }
        /// <summary>
        /// Matching uses string equality on the whole description, so text differing only in case
        /// or surrounding spaces finds nothing.
        /// </summary>
        internal static IndexTypeItem GetBy(string description)
        {
            for (int i = 0; i < m_items.Length; i++)
            {
                if (m_items[i].Description == description)
                {
                    return m_items[i];
                }
            }
            return null;
        }

        private IndexTypeItem(Genexus.Common.IndexType indexType, string description)
        {
            m_indexType = indexType;
            m_description = description;
        }
        internal Genexus.Common.IndexType IndexType
        {
            get { return m_indexType; }
        }
        public string Description
        {
            get { return m_description; }
        }
        /// <summary>
        /// Returning the description lets combo boxes and grids show the item by its text.
        /// </summary>
        public override string ToString()
        {
            return m_description;
        }
    }
}
