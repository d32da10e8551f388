/*
 * Supplies the extra child row shown under a collection level or collection member in the SDT
 * editor, standing for the collection's element name. SDTCollectionTypeObject wraps the parent's
 * property bag, reads and writes its idCollectionItemName property, and re-raises the entity's
 * property changes with itself as sender. SDTCollectionTypeItem holds that object as its data. It
 * hands insert kind, insert position, image and typed object to the parent row, and refuses
 * delete, indent and unindent.
 */
using System;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.Editors.SDT.Items
{
    internal class SDTCollectionTypeObject : IDescriptive, INotifyPropertyValueChanged
    {
        readonly IPropertyBag m_Item;

        public SDTCollectionTypeObject(IPropertyBag item)
        {
            // item must be an ISDTStructureItem whose ItemEntity is a PropertiesObject, otherwise
            // these casts throw InvalidCastException.
            m_Item = item;
            ((PropertiesObject)((ISDTStructureItem)item).ItemEntity).PropertyValueChanged += OnPropertyValueChanged;
        }

        public string Name
        {
            get { return m_Item.GetPropertyValue<string>("idCollectionItemName"); }
            set
            {
                // Null or empty names throw GxException before the property is written.
                if(String.IsNullOrEmpty(value))
                    throw new GxException("Collection item name cannot be empty.");
                m_Item.SetPropertyValue("idCollectionItemName", value);
            }
        }

        /// <summary>
        /// SDTItem and SDTLevel bags get resource labels; any other bag falls back to its ToString.
        /// </summary>
        string IDescriptive.Type
        {
            get
            {
                if (m_Item is SDTItem)
                    return Messages.SDTMember;
                if (m_Item is SDTLevel)
                    return Messages.SDTSubstructure;

                return m_Item.ToString();
            }
        }

        string IDescriptive.Description
        {
            get
            {
                return Name;
            }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The args are passed on through ChangeSender(this), so listeners get this wrapper rather
        /// than the entity as the origin.
        /// </summary>
        private void OnPropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            if (PropertyValueChanged != null)
                PropertyValueChanged(this, e.ChangeSender(this));
        }

        public event PropertyValueChangedHandler PropertyValueChanged;
    }

    internal class SDTCollectionTypeItem : StructItem
        , ITypedItem
        , IGetObjectModule
    {
        ISDTEditorItem m_ParentItem;

        /// <summary>
        /// Wraps the level's SDTLevel data, and keeps the level row as the parent that later calls
        /// delegate to.
        /// </summary>
        public SDTCollectionTypeItem(SDTLevelItem levelItem)
            : base(levelItem.Editor, ItemKind.CollectionType, new SDTCollectionTypeObject(levelItem.Level))
        {
            m_ParentItem = levelItem;
        }

        /// <summary>
        /// Wraps the member's SDTItem data, and keeps the member row as the parent for delegation.
        /// </summary>
        public SDTCollectionTypeItem(SDTSimpleItem simpleItem)
            : base(simpleItem.Editor, ItemKind.CollectionType, new SDTCollectionTypeObject(simpleItem.SDTItem))
        {
            m_ParentItem = simpleItem;
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            switch (column.Name)
            {
                // Only the Type column gets its own cell; every other column uses the base cell.
                case "Type": return new SDTCollectionTypeItemTypeCell(this, column);
            }
            return base.CreateCell(column);
        }

        /// <summary>
        /// Insert decisions go to the parent row, so inserting at this row acts as inserting at its
        /// owner; for a collection level that means the last child of this very row.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            return ((StructItem)m_ParentItem).GetDefaultInsertKind();            
        }

        public override StructPosition GetInsertPositionFor(StructItemKind kind)
        {
            return ((StructItem)m_ParentItem).GetInsertPositionFor(kind);
        }

        /// <summary>
        /// The row exists only because its parent is a collection, so it can be neither deleted nor
        /// moved.
        /// </summary>
        public override bool CanDelete()
        {
            return false;
        }

        public override bool CanUnindent()
        {
            return false;
        }

        public override bool CanIndent()
        {
            return false;
        }

        /// <summary>
        /// Uses the parent's base key, not the collection image the parent shows for itself.
        /// </summary>
        public override string GetImageKey()
        {
            return m_ParentItem.GetBaseImageKey();
        }

        /// <summary>
        /// Typed data comes from the parent's Data, and is null when that object is not an
        /// ITypedObject.
        /// </summary>
        public ITypedObject TypedObject
        {
            get { return m_ParentItem.Data as ITypedObject; }
        }
        
        public Architecture.Common.Objects.Module Module
        {
            get { return m_ParentItem.Module; }
        }
    }

}
