/*
 * Turns a table's index part into a three-level comparison tree: a root for the table, a child for
 * each index keyed by the index GUID, and under each index its members keyed by 1-based position.
 * Index rows show the name, a type text derived from IndexType and Source together, and whether
 * the index is automatic or user-defined. Member rows show the attribute name, sort order and
 * description. Each node gets extended info from its matching object, and the text helpers return
 * null for enum values they do not list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Helpers.AttributeProperties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
    internal class TableIndexesDiffHelper : StructDiffHelper<TableIndexesPart>
    {
        public override StructNodes GetNodes(TableIndexesPart part)
        {
            // Root cells: the formatted table name, an empty second cell and the table
            // description.
            StructNode root = new StructNode("TableIndexesPart",
                "1", 
                new string[]{Messages.FormatIndexesRootNameCellValue(part.Table.Name), string.Empty, part.Table.Description},
                GetImage(IndexImages.Root));
            SetExtendedInfo(root, part);
            
            foreach (TableIndex indexItem in part.Indexes)
            {
                // Index nodes are keyed by the index GUID rather than by position, so reordering
                // indexes leaves their keys unchanged.
                StructNode indexNode = new StructNode("Index", 
                    indexItem.Index.Guid.ToString(), 
                    new string[]{indexItem.Index.Name, GetIndexTypeString(indexItem),GetIndexDescription(indexItem)}, 
                    GetImage(IndexImages.Index));
                SetExtendedInfo(indexNode, indexItem.Index);
                root.Nodes.AddNode(indexNode);

                // Members are keyed by 1-based position within their index, so reordering members
                // changes their keys.
                int memberId = 1;
                foreach (IndexMember indexMember in indexItem.Index.IndexStructure.Members)
                {                                        
                    StructNode memberNode = new StructNode("IndexStructureMember", 
                        memberId.ToString(),
                        new string[]{indexMember.Attribute.Name, 
                        GetMemberOrderString(indexMember), 
                        indexMember.Attribute.Description}, GetImage(IndexImages.IndexMember));
                    indexNode.Nodes.AddNode(memberNode);
                    SetExtendedInfo(memberNode, indexMember.Attribute);

                    memberId++;
                }
            }

            StructNodes nodes = new StructNodes();
            nodes.AddNode(root);
            return nodes;
        }

        private static string GetIndexTypeString(TableIndex indexItem)
        {
            // The type text depends on both IndexType and Source: PK with Automatic gives the
            // primary key text, PK with User the unique text, FK with Automatic the foreign key
            // text and FK with User the duplicate text. Any other type or source falls through to
            // null.
            switch (indexItem.Index.IndexType)
            {
                case IndexType.PK:
                    switch (indexItem.Index.Source)
                    {
                        case IndexSource.Automatic:
                            return Messages.PrimaryKeyIndexTypeDescription;
                        case IndexSource.User:
                            return Messages.UniqueIndexTypeDescription;                        
                    }
                    break;
                case IndexType.FK:
                    switch (indexItem.Index.Source)
                    {                        
                        case IndexSource.Automatic:
                            return Messages.ForeignKeyIndexTypeDescription;
                        case IndexSource.User:
                            return Messages.DuplicateIndexTypeDescription;
                    }
                    break;
            }
            return null;
        }

        private static string GetIndexDescription(TableIndex indexItem)
        {
            // Sources other than Automatic and User give null.
            switch (indexItem.Index.Source)
            {
                case IndexSource.Automatic:
                    return Messages.AutomaticIndex;
                case IndexSource.User:
                    return Messages.UserIndex;
            }
            return null;
        }

        private static string GetMemberOrderString(IndexMember indexMember)
        {
            // Orders other than Descending and Ascending give null.
            switch (indexMember.Order)
            {
                case IndexOrder.Descending:
                    return Messages.DescendingOrderDescription;
                case IndexOrder.Ascending:
                    return Messages.AscendingOrderDescription;
            }
            return null;
        }

        protected override DiffColumn[] CreateColumns()
        {
            // Columns are named for member rows; index rows put their type text under Order and
            // their automatic or user text under Description.
            return new DiffColumn[]
            {
                new DiffColumn("Attribute", Messages.AttributeColumnDescription, 100),
                new DiffColumn("Order", Messages.OrderColumnDescription, 100),
                new DiffColumn("Description", Messages.DescriptionColumnDescription, 100)
            };
        }

        protected override void LoadNormalizedIcons()
        {
            base.LoadNormalizedIcons();

            AddNormalizedIcon(IndexImages.Root, Images.IndexesRoot);
            AddNormalizedIcon(IndexImages.Index, Images.Index);
            AddNormalizedIcon(IndexImages.IndexMember, Images.StructureItem);
        }

        public override bool ShowLineByLineDiff
        {
            get
            {
                return true;
            }
        }

        internal static class IndexImages
        {
            /// <summary>
            /// Keys passed to GetImage; each one is registered in LoadNormalizedIcons.
            /// </summary>
            public readonly static string Root = "IndexesRoot";
            public readonly static string Index = "Index";
            public readonly static string IndexMember = "IndexMember";
        }
    }
}
