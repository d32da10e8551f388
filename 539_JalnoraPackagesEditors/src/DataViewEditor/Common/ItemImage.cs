/*
 * Image keys for the platform rows, reusing each item kind's Id string as its key.
 */
using System;

namespace Jalnora.Packages.Editors.DataViewEditor.Common
{
    internal static class ItemImage
    {
        public static readonly String Platforms = ItemKind.Platforms.Id;
        public static readonly String Platform = ItemKind.Platform.Id;
    }
}
