/*
 * A diagram shape for a table object, drawn with the Table style sheet. It lists the table's
 * attributes as detail lines, with icons for key and formula attributes. It can be built from a
 * stored node, a table, or a model and id, and CreateNode turns it back into a TableNode. The
 * subordinated and superordinated lookups yield new shapes for related tables and can skip tables
 * the document already shows.
 */
using System;
using System.Collections.Generic;
using Nevron.Diagram;
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Nevron.Dom;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Diagram.Shapes.Filters;
using System.Drawing;

namespace Jalnora.Packages.Diagram.Shapes
{
	[Serializable()]
    public class TableShape : KBObjectDataShape
    {
        public TableShape()
            : base()
        {
            // Every constructor sets the same style sheet name, so the fill that NodeStyles
            // defines for that name applies to all table shapes.
            this.StyleSheetName = NodeStyles.TableStyleName;
        }

        public TableShape(TableNode tableNode, KBModel model)
            : base(tableNode, model)
        {
            this.StyleSheetName = NodeStyles.TableStyleName;
        }

        public TableShape(Table table)
            : base(table)
        {
            this.StyleSheetName = NodeStyles.TableStyleName;
        }

        public TableShape(KBModel model, EntityKey entity)
            : base(model, entity)
        {
            this.StyleSheetName = NodeStyles.TableStyleName;
        }

        public TableShape(KBModel model, int tableId)
            : this(model, new EntityKey(ObjClass.Table, tableId))
        {
        }

        #region Node

        public override Node CreateNode()
        {
            // The node records the shape's id, bounds, table reference and expanded state.
            // ShapeFactory builds a TableShape back from such a node.
            TableNode node = new TableNode(this.UniqueId);
            node.Bounds = this.Bounds.ToRectangleF();
            node.KBObjectReference = this.ObjectId;
            node.Expanded = this.Expanded;
            return node;
        }
        #endregion

        #region Table
        public Table Table
        {
            get
            {
                return this.Object as Table;
            }
            set
            {
                this.Object = value;
            }
        }
        #endregion

        public Bitmap GetBitmap(TableAttribute att)
        {
            // The checks run in priority order. A key attribute shows the key icon even if it is
            // also a formula, and a redundant formula is checked before a plain formula. Any other
            // attribute gets null, meaning no icon.
            if (att.IsKey)
            {
                return GdiHelper.ToBitmap(Images.AttributeKey);
            }
            else if (att.IsFormula && att.IsRedundant)
            {
                return GdiHelper.ToBitmap(Images.AttributeFormulaRedundant);
            }
            else if (att.IsFormula)
            {
                return GdiHelper.ToBitmap(Images.AttributeFormula);
            }
            return null;
        }

        public override void UpdateShapeFromKBObjectInfo()
        {
            base.UpdateShapeFromKBObjectInfo();

            Table Table = this.Object as Table;

            // Existing detail lines are cleared before the rebuild, so repeated updates do not
            // duplicate them. When no table is loaded, the shape is left with no details.
            this.RemoveDetail();

            if (Table != null)
            {
                foreach (TableAttribute attribute in Table.TableStructure.Attributes)
                {
                    // Inferred attributes are not listed.
                    if (!attribute.IsInferred)
                    {
                        string extra = "";
                        // The description is appended only when descriptions are switched on and
                        // it differs from the name once its spaces are removed. For example, the
                        // name CustomerName with description "Customer Name" shows no extra text,
                        // while the description "Full name" gives "CustomerName Full name".
                        if (ConfigurationOptions.Options.ShowDescriptions && !string.IsNullOrEmpty(attribute.Attribute.Description) && attribute.Attribute.Description.Replace(" ","") != attribute.Name)
                            extra = " " + attribute.Attribute.Description;
                        AddDetailLine(1, attribute.Name + extra, GetBitmap(attribute));
                    }
                }
            }
        }

        #region Children

        public override IEnumerable<KBObjectDataShape> GetSubordinatedShapes(bool onlyNew)
        {
            if (Object != null)
            {
                foreach (TableRelation r in CalroRaServices.TableRelations.GetSubordinated(Object as Table))
                {
                    // When onlyNew is set, tables that already have a shape in this document are
                    // skipped. Shapes are created lazily as the caller iterates.
                    if (!onlyNew || !ShapeUtils.ExistTableShape(Document, r.RelatedTable.Id))
                    {
                        yield return new TableShape(r.RelatedTable);
                    }
                }
            }
        }

        public override IEnumerable<KBObjectDataShape> GetSuperordinatedShapes(bool onlyNew)
        {
            if (Object != null)
            {
                foreach (TableRelation r in CalroRaServices.TableRelations.GetSuperordinated(Object as Table))
                {
                    if (!onlyNew || !ShapeUtils.ExistTableShape(Document, r.RelatedTable.Id))
                    {
                        yield return new TableShape(r.RelatedTable);
                    }
                }
            }
        }

        #endregion

        public override bool CanAdd(DiagramDocument doc)
        {
            // A table can be added only when the document has no shape for it yet.
            return !ShapeUtils.ExistTableShape(doc, Table.Id);
        }
    }
}
