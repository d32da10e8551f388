/*
 * Builds the item-kind hierarchy once, in the static constructor: a Root kind whose list of
 * allowed children holds only the Member kind. Read-only properties expose both kinds.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Groups
{
	internal static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Member;

		static ItemKind()
		{					
			s_Root = new StructItemKind("Root");
			s_Member = new StructItemKind("Member");

			s_Root.Children.AddRange(new StructItemKind[] {s_Member});
		}

		public static StructItemKind Root
		{
			get { return s_Root; }
		}

		public static StructItemKind Member
		{
			get { return s_Member; }
		}
	}
}
