/*
 * Defines four structure item kinds and, once at type initialization, which kinds each may
 * contain. The root holds items and levels, levels nest and may also hold collection types, and
 * collection types hold items and levels. The item kind gets no children. These shared instances
 * are what the editor compares against when deciding what may be placed where.
 */
using System.Collections.Generic;

using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Editors.SDT
{
	static class ItemKind
	{
		static readonly StructItemKind s_Root = new StructItemKind("Root");
		static readonly StructItemKind s_Item = new StructItemKind("Item");
		static readonly StructItemKind s_Level = new StructItemKind("Level");
		static readonly StructItemKind s_CollectionType = new StructItemKind("CollectionType");

		/// <summary>
		/// Children are wired here because each list refers to other kinds. Static field
		/// initializers run before the static constructor, so all four instances exist by the time
		/// the lists are filled.
		/// </summary>
		static ItemKind()
		{
			s_Root.Children.AddRange(new StructItemKind[] { s_Item, s_Level });
			s_Level.Children.AddRange(new StructItemKind[] { s_Item, s_Level, s_CollectionType });
			s_CollectionType.Children.AddRange(new StructItemKind[] { s_Item, s_Level });
		}

		public static StructItemKind Root { get { return s_Root; } }
		public static StructItemKind Level { get { return s_Level; } }
		public static StructItemKind CollectionType { get { return s_CollectionType; } }
		public static StructItemKind Item { get { return s_Item; } }
	}
}
