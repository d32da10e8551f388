/*
 * Image keys for menubar editor rows: the item kind ids, plus a fixed key for separators.
 */
namespace Jalnora.Packages.Editors.Menubar
{
    static class ItemImage
    {
        public static readonly string Root = ItemKind.Root.Id;
        public static readonly string Mainbar = ItemKind.Mainbar.Id;
        public static readonly string Toolbar = ItemKind.Toolbar.Id;
        public static readonly string MainbarOption = ItemKind.MainbarOption.Id;
        public static readonly string ToolbarOption = ItemKind.ToolbarOption.Id;
        public static readonly string Separator = "Separator";
    }
}
