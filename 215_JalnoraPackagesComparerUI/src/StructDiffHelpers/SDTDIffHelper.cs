/*
 * Turns an SDT structure part into a comparison tree, starting at part.Root and recursing through
 * nested levels and items. A level or item that is a collection is shown as two nodes: an outer
 * node with the collection image and Yes in the IsCollection column, and an inner node named by
 * the "idCollectionItemName" property that holds the children and the extended info. An entry that
 * is not a collection is a single node with No in that column. The two GetNode overloads call each
 * other through the level's Items, so the tree mirrors the structure's nesting.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
    internal class SDTDiffHelper : StructDiffHelper<SDTStructurePart>
    {
        /// <summary>
        /// The SDT key is used both for level nodes and for the inner node of a collection level.
        /// </summary>
        private static class SDTImages
        {
            public const string SDT = "Root";
            public const string Item = "Item";
            public const string Collection = "LevelCollection";
        }

        protected override DiffColumn[] CreateColumns()
        {
            return new DiffColumn[]{new DiffColumn("Name", Messages.MMName, 100),
                new DiffColumn("Type", Messages.MMType, 80),   
                new DiffColumn("Description", Messages.MMDescription, 80),                         
                new DiffColumn("IsCollection", Messages.MMIsCollection, 30)            
                };

        }

        protected override void LoadNormalizedIcons()
        {
            base.LoadNormalizedIcons();

            AddNormalizedIcon(SDTImages.SDT, Jalnora.Elderen.Common.Resources.Images.SDT);
            AddNormalizedIcon(SDTImages.Item, Jalnora.Elderen.UI.Resources.Images.StructureItem);
            AddNormalizedIcon(SDTImages.Collection, Jalnora.Elderen.UI.Resources.Images.SdtLevelCollection);
        }

        public override StructNodes GetNodes(SDTStructurePart part)
        {
            StructNodes nodes = new StructNodes();
            // The root is built with firstLevel true, so it gets key "1" and type
            // "SDTStructureFirstLevel"; nested levels are keyed by their ItemEntity name instead.
            nodes.AddNode(GetNode(part.Root, true));
            return nodes;
        }

        private StructNode GetNode(SDTLevel sdtLevel, bool firstLevel)
        {
            string level = "1";
            string nodeType = "SDTStructureFirstLevel";
            if (!firstLevel)
            {
                level = sdtLevel.ItemEntity.Name;
                nodeType = "SDTStructureLevel";
            }                

            StructNode topNode;
            StructNode node;
            // A collection becomes two nodes with the same type and key: an outer node carrying
            // the collection image and Yes, and an inner node whose cells are the collection item
            // name, an empty type and that name again as description.
            if (sdtLevel.IsCollection)
            {
                string name = sdtLevel.GetPropertyValue<string>("idCollectionItemName");
                node = new StructNode(nodeType, level, new string[]{name, 
                string.Empty, name}, GetImage(SDTImages.SDT));

                topNode = new StructNode(nodeType, level, new string[]{sdtLevel.Name, string.Empty,
                sdtLevel.Description, Jalnora.Packages.Comparer.UI.Resources.Messages.Yes}, GetImage(SDTImages.Collection));

                topNode.Nodes.AddNode(node);
            }
            else
                topNode = node = new StructNode(nodeType, level, new string[]{sdtLevel.Name, 
                string.Empty, sdtLevel.Description, Jalnora.Packages.Comparer.UI.Resources.Messages.No}, GetImage(SDTImages.SDT));

            // Uses node, not topNode, so for a collection the extended info and the children below
            // sit on the inner node.
            SetExtendedInfo(node, sdtLevel.ItemEntity);

            foreach (IStructureItem item in sdtLevel.Items)
            {
                // Items that are neither SDTItem nor SDTLevel are not added to the tree.
                if (item is SDTItem)
                    node.Nodes.AddNode(GetNode((SDTItem)item));
                else if (item is SDTLevel)
                    node.Nodes.AddNode(GetNode((SDTLevel)item, false));
            }                        

            return topNode;            
        }

        private StructNode GetNode(SDTItem sdtItem)
        {
            StructNode topNode;
            StructNode node;
            if (sdtItem.IsCollection)
            {
                // Same two-node layout as for levels; the data type from "DataTypeString" appears
                // on the inner node, while the outer node's Type cell is empty.
                string name = sdtItem.GetPropertyValue<string>("idCollectionItemName");
                node = new StructNode("SDTStructureItem", sdtItem.ItemEntity.Name, new string[]{name, 
                    sdtItem.GetPropertyValue<string>("DataTypeString"), name}, GetImage(SDTImages.Item));

                topNode = new StructNode("SDTStructureItem", sdtItem.ItemEntity.Name, new string[]{sdtItem.Name, string.Empty,
                sdtItem.Description, Jalnora.Packages.Comparer.UI.Resources.Messages.Yes}, GetImage(SDTImages.Collection));

                topNode.Nodes.AddNode(node);
            }
            else
                topNode = node = new StructNode("SDTStructureItem", sdtItem.ItemEntity.Name, new string[]{sdtItem.Name, 
                    sdtItem.GetPropertyValue<string>("DataTypeString"), sdtItem.Description, Jalnora.Packages.Comparer.UI.Resources.Messages.No}, GetImage(SDTImages.Item));

            // For a collection item this is the inner node, so the returned outer node wraps it.
            SetExtendedInfo(node, sdtItem.ItemEntity);

            return topNode;            
        }

        public override bool ShowLineByLineDiff
        {
            get 
            { 
                return true;
            }
        }
    }
}
