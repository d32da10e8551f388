/*
 * Defines the two item kinds of the deployment unit tree, Root and Member, both created once in
 * the static constructor; Member is the only child kind allowed under Root.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.DeployUnit
{
	internal static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Member;

		static ItemKind()
		{
			s_Root = new StructItemKind("Root");
			s_Member = new StructItemKind("Member");

			s_Root.Children.AddRange(new StructItemKind[] { s_Member });
		}

		public static StructItemKind Root
		{
			get => s_Root;
		}

		public static StructItemKind Member
		{
			get => s_Member;
		}
	}
}
