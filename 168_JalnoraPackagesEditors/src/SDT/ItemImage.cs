/*
 * Image keys for the SDT editor, taken from the ids of the root, item and level kinds; collection
 * images add a "Collection" suffix to the level id.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Editors.SDT
{
	static class ItemImage
	{
		public static readonly string SDT = ItemKind.Root.Id;
		public static readonly string Item = ItemKind.Item.Id;
		public static readonly string Collection = ItemKind.Level.Id + "Collection";
	}
}
