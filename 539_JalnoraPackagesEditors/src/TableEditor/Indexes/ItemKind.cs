/*
 * Defines the three item kinds of the indexes tree and how they nest: Root holds Index items, and
 * Index holds IndexMember items.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.TableEditor.Indexes
{
	internal static class ItemKind
	{
		private static readonly StructItemKind m_root;
		private static readonly StructItemKind m_index;
		private static readonly StructItemKind m_indexMember;

		/// <summary>
		/// The parent-child links are set once here. They decide which kinds may sit under which in
		/// the indexes editor.
		/// </summary>
		static ItemKind()
		{
			m_root          = new StructItemKind("Root");
			m_index         = new StructItemKind("Index");
			m_indexMember   = new StructItemKind("IndexMember");

			m_root.Children.Add(m_index);
			m_index.Children.Add(m_indexMember);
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
	}
}
