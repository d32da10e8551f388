/*
 * Defines the two row types of the SDT editor tree: SDTLevelItem for levels, including the root,
 * and SDTSimpleItem for members. Both expose their data through ISDTEditorItem, report a module
 * taken from the data's SDT, and offer a base image key that SDTCollectionTypeItem borrows. A
 * collection level keeps its real children under a first-child SDTCollectionTypeItem. It sends
 * insert positions to that row and refreshes it after its first member is inserted.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Editors.SDT.Items
{
    internal class SDTLevelItem : LevelItem<SDTEditor, SDTLevel>
        , ISDTEditorItem
        , IGetObjectModule
    {
        /// <summary>
        /// Creates a level row with no level data; GetImageKey and Module check for a null Level.
        /// </summary>
        public SDTLevelItem(SDTEditor editor)
            : this(editor, null)
        {
        }

        public SDTLevelItem(SDTEditor editor, SDTLevel level)
            : base(editor, ItemKind.Level, level)
        {
        }

        /// <summary>
        /// A collection level sends new items to the end of its collection-type row instead of
        /// itself. For example, for a level R whose children are [C], an insert lands as the last
        /// child of C.
        /// </summary>
        public override StructPosition GetInsertPositionFor(StructItemKind kind)
        {
            if(Level.IsCollection)
            {
                return StructPosition.LastChildOf(CollectionTypeItem);
            }
            return base.GetInsertPositionFor(kind);
        }
        /// <summary>
        /// Returns the first child only when it is an SDTCollectionTypeItem; it returns null for an
        /// empty level or for any other first child.
        /// </summary>
        public SDTCollectionTypeItem CollectionTypeItem
        {
            get 
            {
                if(Items.Count > 0)
                {
                    SDTCollectionTypeItem collectionItem = Items[0] as SDTCollectionTypeItem;
                    if (collectionItem != null)
                        return collectionItem;
                }

                return null ;
            }
        }

        public override bool CanEdit()
        {
            return true;
        }

        /// <summary>
        /// The root level's name cannot be edited; every other cell follows the base rules.
        /// </summary>
        public override bool CanEditCell(StructColumn column)
        {
            if (IsRoot() && column.Name == "Name")
                return false;
            return base.CanEditCell(column);
        }

        /// <summary>
        /// The root row, which has no parent, selects the SDT structure's root instead of the base
        /// selection object.
        /// </summary>
        public override object SelectionObject
        {
            get
            {
                if (Parent == null)
                    return Editor.SDT.SDTStructure.Root;
                return base.SelectionObject;
            }
        }

        /// <summary>
        /// Collection levels show the collection image; all others, including a null Level, show
        /// the SDT image.
        /// </summary>
        public override string GetImageKey()
        {
            if (Level != null && Level.IsCollection)
                return ItemImage.Collection;
            return ItemImage.SDT;
        }

        /// <summary>
        /// After the base handling, the collection-type row's node is updated so it reflects the
        /// newly added first member.
        /// </summary>
        public override void AfterInsertFirstMember(StructItem item)
        {
            base.AfterInsertFirstMember(item);
            if (Level != null && Level.IsCollection && this.CollectionTypeItem != null)
            {
                this.CollectionTypeItem.UpdateNode();
            }
        }

        /// <summary>
        /// Always gives the SDT image whatever the collection state, for the collection-type child
        /// row to use.
        /// </summary>
        public string GetBaseImageKey()
        {
            return ItemImage.SDT;
        }

        /// <summary>
        /// Null when there is no level or the level has no SDT.
        /// </summary>
        public Module Module
        {
            get { return Level != null && Level.SDT != null ? Level.SDT.Module : null; }
        }

        #region ISDTEditorItem Members

        object ISDTEditorItem.Data
        {
            get { return Data; }
        }
        #endregion
    }

    internal class SDTSimpleItem : StructItem
        , ITypedItem
        , ISDTEditorItem
        , IGetObjectModule
    {
        public SDTSimpleItem(SDTEditor editor, SDTItem item)
            : base(editor, ItemKind.Item, item)
        {			
        }

        /// <summary>
        /// Name and Type get dedicated cells; other columns fall back to the base cells.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            switch(column.Name)
            {
                case "Name": return new NameCell<SDTSimpleItem>(this,column);
                case "Type": return new SDTSimpleItemTypeCell(this,column);
            }
            return base.CreateCell(column);
        }

        public Jalnora.Elderen.Common.Parts.SDT.SDTItem SDTItem
        {
            get {return Data as SDTItem;}
        }

        public override StructItemKind GetDefaultInsertKind()
        {
            return base.GetDefaultInsertKind();
        }

        public override StructPosition GetInsertPositionFor(StructItemKind kind)
        {
            return base.GetInsertPositionFor(kind);
        }

        public Jalnora.Elderen.Common.ITypedObject TypedObject
        {
            get { return SDTItem ; }
        }

        /// <summary>
        /// Collection members show the collection image; members that are not collections, or that
        /// have no SDTItem data, use the base image.
        /// </summary>
        public override string GetImageKey()
        {
            if (SDTItem == null || !SDTItem.IsCollection)
                return base.GetImageKey();
            return ItemImage.Collection;
        }

        /// <summary>
        /// Needs a grandparent, and when the great-grandparent is missing the parent must not be a
        /// collection-type row. For example, for member M under row C under root level R, R has no
        /// parent and C is CollectionType, so M cannot unindent. For member M under level L under
        /// R, L is a Level, so M can unindent.
        /// </summary>
        public override bool CanUnindent()
        {    
            return Parent != null && Parent.Parent != null && 
                    (Parent.Parent.Parent != null || Parent.Kind != ItemKind.CollectionType);
        }

        /// <summary>
        /// Base image key without the collection override, used by the collection-type child row.
        /// </summary>
        public string GetBaseImageKey()
        {
            return base.GetImageKey();
        }
        public Module Module
        {
            get { return SDTItem != null && SDTItem.SDT != null ? SDTItem.SDT.Module : null; }
        }

        #region ISDTEditorItem Members

        object ISDTEditorItem.Data
        {
            get { return Data; }
        }

        #endregion
    }
     
}
