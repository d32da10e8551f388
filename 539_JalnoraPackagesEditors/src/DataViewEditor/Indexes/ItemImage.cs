/*
 * Exposes the index composition image key by reusing its item kind's Id.
 */
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes
{
    static class ItemImage
    {
        public static readonly string IndexComposition = ItemKind.IndexComposition.Id;
    }
}
