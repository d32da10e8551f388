/*
 * Top tree node of the query editor, bound to the query object behind the editor's structure. It
 * picks where new items go: parameters into the parameters group, business elements into the
 * business-elements group, both appended as last child.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.UI.QueryEditor.Constants;
using Jalnora.GXplorer.Common;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class QueryRootItem : StructItem
    {
        /// <summary>
        /// The data is the structure's KB object, cast to QueryObject.
        /// </summary>
        public QueryRootItem(QueryEditor editor)
            :base(editor, ItemKind.Root, (QueryObject)editor.Structure.KBObject) {}

        public new QueryEditor Editor { get { return (QueryEditor)base.Editor; } }
        public QueryObject QueryObject{ get { return (QueryObject)Data; } }
        /// <summary>
        /// Returns null when the root has no query object.
        /// </summary>
        public QueryStructurePart Structure
        {
            get
            {
                if (this.QueryObject == null)
                    return null;

                return this.QueryObject.QueryStructurePart;
            }
        }
        
        /// <summary>
        /// Business elements are what gets inserted when no kind is specified.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            return ItemKind.BusinessElement;
        }
        /// <summary>
        /// Scans only direct children for the first group node of the matching type. It returns
        /// Undefined if that group is absent or the kind is neither parameter nor business element.
        /// </summary>
        public override StructPosition GetInsertPositionFor(StructItemKind kind)
        {
            if (kind == ItemKind.Parameter)
            {
                foreach (StructItem item in this.Items)
                    if (item is ParametersRootItem)
                        return StructPosition.LastChildOf(item);

                return StructPosition.Undefined();
            }
            else if (kind == ItemKind.BusinessElement)
            {
                foreach (StructItem item in this.Items)
                    if (item is BusinessElementRootItem)
                        return StructPosition.LastChildOf(item);

                return StructPosition.Undefined();
            }
            return StructPosition.Undefined();
        }
        public override string GetImageKey()
        {
            return ItemImage.Root;
        }
    }
}
