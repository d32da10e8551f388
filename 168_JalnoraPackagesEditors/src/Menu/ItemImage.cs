/*
 * Exposes the root menu kind's Id as the image key for root items.
 */
namespace Jalnora.Packages.Editors.Menu
{
	internal static class ItemImage
	{
		public static readonly string Root = ItemKind.Root.Id;
	}
}
