/*
 * Defines the two item kinds of the menu structure editor, a root "Menu" kind and an "Option"
 * kind, built once in the static constructor.
 */
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Menu
{
	internal static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Option;

        static ItemKind()
        {
			s_Root = new StructItemKind("Menu");
            s_Option = new StructItemKind("Option");        

			// Linking has to follow both constructions; Option is the root's only child kind and
			// gets none of its own.
			s_Root.Children.AddRange(new StructItemKind[] { s_Option });
		}

		public static StructItemKind Root
		{
			get { return s_Root; }
		}

		public static StructItemKind Option
		{
			get { return s_Option; }
		}
	}
}
