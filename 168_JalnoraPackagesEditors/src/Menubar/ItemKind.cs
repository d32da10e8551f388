/*
 * Defines the menubar row kinds once, in the static constructor, and wires which kinds may hold
 * which. A main bar holds main bar options, and those may nest further main bar options. A toolbar
 * holds toolbar options, which cannot nest. The root kind gets no child kinds here.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Menubar
{
	static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Mainbar;
		private static readonly StructItemKind s_Toolbar;
		private static readonly StructItemKind s_MainbarOption;
		private static readonly StructItemKind s_ToolbarOption;

		static ItemKind()
		{
			s_Root = new StructItemKind("Menubar");
			s_Mainbar = new StructItemKind("Mainbar");
			s_Toolbar = new StructItemKind("Toolbar");
			s_MainbarOption = new StructItemKind("MainbarOption");
			s_ToolbarOption = new StructItemKind("ToolbarOption");

			s_MainbarOption.Children.Add(s_MainbarOption);
			s_Mainbar.Children.Add(s_MainbarOption);
			s_Toolbar.Children.Add(s_ToolbarOption);
		}

		public static StructItemKind Root { get { return s_Root; } }

		public static StructItemKind Mainbar { get { return s_Mainbar; } }

		public static StructItemKind Toolbar { get { return s_Toolbar; } }

		public static StructItemKind MainbarOption { get { return s_MainbarOption; } }

		public static StructItemKind ToolbarOption { get { return s_ToolbarOption; } }
	}
}
