/*
 * Defines the item kinds of the table structure tree. TableAttribute may appear either directly
 * under Root or under the LogicalAttributes group.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.TableEditor.Structure
{
	internal static class ItemKind
	{
		private static readonly StructItemKind m_root;
		private static readonly StructItemKind m_logicalAttributes;
		private static readonly StructItemKind m_tableAttribute;

		static ItemKind()
		{
			m_root              = new StructItemKind("Root");
            m_logicalAttributes = new StructItemKind("LogicalAttributes");
			m_tableAttribute    = new StructItemKind("TableAttribute");

            // TableAttribute is added as a child of two kinds. This is what lets LoadStructure put
            // formula attributes in the group and the others directly under the root.
            m_root.Children.Add(m_logicalAttributes);
            m_logicalAttributes.Children.Add(m_tableAttribute);
            m_root.Children.Add(m_tableAttribute);
		}

		public static StructItemKind Root
		{
			get { return m_root; }
		}

        public static StructItemKind LogicalAttributes
        {
            get { return m_logicalAttributes; }
        }

        public static StructItemKind TableAttribute
		{
			get { return m_tableAttribute; }
		}
	}
}
