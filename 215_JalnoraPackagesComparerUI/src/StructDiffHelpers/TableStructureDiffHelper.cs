/*
 * Turns a table structure part into a comparison tree: a root for the table with one node per
 * shown attribute, keyed by the attribute GUID. Inferred attributes are left out unless they are
 * redundant. Formula attributes that are not redundant go under a logical-attributes node, which
 * is created on first need and appended to the root after all the other attributes. Each node's
 * image key is picked from TableImage, with "Redundant" appended for redundant attributes, and
 * LoadNormalizedIcons registers icons under the plain and combined keys.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Comparer;
using System.Collections;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
    internal class TableStructureDiffHelper : StructDiffHelper<TableStructurePart>
    {
        private static class TableImage
        {
            public const string Root = "StructureRoot";
            public const string LogicalAttributes = "LogicalAttributes";
            public const string TableAttribute = "TableAttribute";
            public const string TableAttributeKey = "TableAttributeKey";
            public const string TableAttributeFormula = "TableAttributeFormula";
            public const string Redundant = "Redundant";
        }

        public override StructNodes GetNodes(TableStructurePart part)
        {
            StructNode root = new StructNode("TableStructurePart", 
                "1", 
                new string[]{Messages.FormatStructureRootNameCellValue(part.Table.Name), string.Empty, part.Table.Description}, 
                GetImage(TableImage.Root));
            // Created lazily, so the root gets no logical-attributes node when no attribute is a
            // non-redundant formula.
            StructNode logicalRoot = null;

            foreach (TableAttribute tblAtt in part.Attributes)
            {                
                string itemType = "TableStructureCompositionItem";

                // Inferred attributes are shown only when they are redundant; every other inferred
                // attribute is skipped.
                if (tblAtt.IsInferred && !tblAtt.IsRedundant)
                    continue;
                
                StructNode targetRootNode;
                string image;
                // A redundant formula stays directly under the root; only non-redundant formulas
                // go to the logical group.
                if (tblAtt.IsFormula && !tblAtt.IsRedundant)
                {
                    if (logicalRoot == null)
                    {
                        logicalRoot = new StructNode("TableStructureLogicalComposition",
                            "1",
                            new string[] { Messages.LogicalAttributesNameCellValue },                     
                            GetImage(TableImage.LogicalAttributes));
                    }
                    targetRootNode = logicalRoot;
                    image = TableImage.TableAttributeFormula;
                    itemType = "TableStructureLogicalCompositionItem";
                }
                else
                {
                    targetRootNode = root;
                    // The key test comes first, so a key attribute gets the key image and node
                    // type even when it is a formula.
                    if (tblAtt.IsKey)
                    {
                        image = TableImage.TableAttributeKey;
                        itemType = "TableStructureKeyItem";
                    }
                    else
                        image = tblAtt.IsFormula ? TableImage.TableAttributeFormula : TableImage.TableAttribute;
                    
                }

                // For example, a redundant formula gives "TableAttributeFormulaRedundant" and a
                // redundant plain attribute gives "TableAttributeRedundant", matching the combined
                // keys in LoadNormalizedIcons.
                if (tblAtt.IsRedundant)
                    image += TableImage.Redundant;

                // Cells follow CreateColumns (Name, Type, Description, Formula); the Formula cell
                // is empty for attributes that are not formulas.
                StructNode item = new StructNode(itemType,
                    tblAtt.Guid.ToString(), 
                    new string[]{ 
                    tblAtt.Name, 
                    tblAtt.Attribute.GetPropertyValue<string>("DataTypeString"), 
                    tblAtt.Attribute.Description,
                    tblAtt.IsFormula ? tblAtt.Attribute.Formula.ToString() : string.Empty},
                    GetImage(image));

                // GetTableAttInfo is an iterator, so the attribute's properties are read only when
                // the sequence is enumerated.
                item.ExtendedInfo = new KeyPairInfo(GetTableAttInfo(tblAtt));

                targetRootNode.Nodes.AddNode(item);
            }

            // Added after the loop, so the logical group is the root's last child.
            if (logicalRoot != null)
                root.Nodes.AddNode(logicalRoot);


            StructNodes nodes = new StructNodes();
            nodes.AddNode(root);
            return nodes;
        }

        /// <summary>
        /// Yields five pairs in a fixed order: name, description, type, nullable and redundant
        /// flags.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> GetTableAttInfo(TableAttribute tblAtt)
        {
            yield return new KeyValuePair<string, string>("Name", tblAtt.Name);
            yield return new KeyValuePair<string, string>("Description", tblAtt.Attribute.Description);
            yield return new KeyValuePair<string, string>("Type", tblAtt.Attribute.Type.ToString());
            yield return new KeyValuePair<string, string>("Nullable", tblAtt.IsNullable.ToString());
            yield return new KeyValuePair<string, string>("Redundant", tblAtt.IsRedundant.ToString());
        }

        protected override DiffColumn[] CreateColumns()
        {
            return new DiffColumn[]
            {
               new DiffColumn("Name", Jalnora.Elderen.UI.Resources.Messages.MMName, 100),
               new DiffColumn("Type", Jalnora.Elderen.UI.Resources.Messages.MMType, 80),
               new DiffColumn("Description",Jalnora.Elderen.UI.Resources.Messages.MMDescription, 100),
               new DiffColumn("Formula",Jalnora.Elderen.UI.Resources.Messages.MMFormula, 100) 
            };
        }

        protected override void LoadNormalizedIcons()
        {
            base.LoadNormalizedIcons();

            AddNormalizedIcon(TableImage.Root, Images.StructureRoot);
            AddNormalizedIcon(TableImage.LogicalAttributes, Images.LogicalAttributes);
            AddNormalizedIcon(TableImage.TableAttribute, Images.StructureItem);
            AddNormalizedIcon(TableImage.TableAttributeKey, Images.TableAttributeKey);
            AddNormalizedIcon(TableImage.TableAttributeFormula, Images.TableAttributeFormula);
            // Combined keys built by concatenation, the same way GetNodes appends Redundant to the
            // image key.
            AddNormalizedIcon(TableImage.TableAttribute + TableImage.Redundant, Images.TableAttributeRedundant);
            AddNormalizedIcon(TableImage.TableAttributeFormula + TableImage.Redundant, Images.TableAttributeFormulaRedundant);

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
