/*
 * Image-key strings for tree nodes, reusing the item-kind ids so that icons and kinds share names.
 */
namespace Jalnora.Packages.Editors.Groups
{
	internal static class ItemImage
	{
		public static readonly string Root = ItemKind.Root.Id;
		public static readonly string Member = ItemKind.Member.Id;
		public static readonly string MemberKey = Member + "Key";
	}
}
