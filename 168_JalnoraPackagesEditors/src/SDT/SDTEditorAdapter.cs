/*
 * Converts between an SDTStructurePart's level and item hierarchy and the editor's row tree.
 * Construct builds rows recursively from the structure's root and inserts an SDTCollectionTypeItem
 * under each collection level or member. Deconstruct walks the rows back and refills every level's
 * Items list from the rows' data. Both passes rely on the same shape: a collection level's
 * children live under its collection-type row.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Editors.SDT
{
    public class SDTEditorAdapter
    {
        SDTEditor m_Editor;
        SDTStructurePart m_Structure;

        public SDTEditorAdapter(SDTEditor editor, SDTStructurePart structure)
        {
            m_Editor = editor;
            m_Structure = structure;
        }

        public StructItem Construct()
        {
            // With no structure part there is no tree, and the caller gets null.
            if (m_Structure == null)
                return null;
            return ConstructLevel(m_Structure.Root);
        }

        Items.SDTLevelItem ConstructLevel(SDTLevel levelData)
        {
            StructItem newCollection=null;
            Items.SDTLevelItem levelItem = new Items.SDTLevelItem(m_Editor, levelData);
            // Children of a collection level attach to the collection-type row, not the level, so
            // newCollection holds whichever row receives them.
            if (levelItem.Level.IsCollection)
            {
                Items.SDTCollectionTypeItem collectionTypeItem = new Items.SDTCollectionTypeItem(levelItem);
                levelItem.Items.Add(collectionTypeItem);
                newCollection = collectionTypeItem;
            }else
            {
                newCollection =  levelItem;
            }

            // Structure items that are neither SDTItem nor SDTLevel are skipped.
            foreach (IStructureItem sdtChildItem in levelData.Items)
            {
                if(sdtChildItem is SDTItem)
                    newCollection.Items.Add(ConstructItem((SDTItem)sdtChildItem));
                else
                {
                    if (sdtChildItem is SDTLevel)
                        newCollection.Items.Add(ConstructLevel((SDTLevel)sdtChildItem));
                }
            }
            return levelItem;
        }

        Items.SDTSimpleItem ConstructItem(SDTItem item)
        {
            Items.SDTSimpleItem newItem = new Items.SDTSimpleItem(m_Editor, item);

            // A collection member gets a collection-type row as a child.
            if (item.IsCollection)
            {
                Items.SDTCollectionTypeItem collectionTypeItem = new Items.SDTCollectionTypeItem(newItem);
                newItem.Items.Add(collectionTypeItem);
            }

            return newItem;
        }

        public void Deconstruct(StructItem item)
        {
            // The passed row is handled as a level row, the shape Construct returns.
            DeconstructLevel(item as Items.SDTLevelItem);
        }

        void DeconstructLevel(Items.SDTLevelItem levelItem)
        {
            SDTLevel levelData = levelItem.Data as SDTLevel;
            // The list is cleared and refilled in row order, so rows reordered in the editor
            // reorder the data.
            levelData.Items.Clear();
            StructItem itemToDeconstruct = levelItem;
            // For a collection level, members are read from its collection-type row.
            if (levelItem.Level.IsCollection)
                itemToDeconstruct = levelItem.CollectionTypeItem;

            foreach (StructItem itemChild in itemToDeconstruct.Items)
            {
                // Each child's Data is added as it stands; only level rows recurse to rebuild
                // their own lists.
                levelData.Items.Add(itemChild.Data as IStructureItem);
                Items.SDTLevelItem itemChildLevel = itemChild as Items.SDTLevelItem;

                if (itemChildLevel != null)
                    DeconstructLevel(itemChildLevel);
            }
        }        
    }
}
