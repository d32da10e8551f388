/*
 * Static helpers for diagram shapes: clearing labels, protecting in-place editing, finding a
 * node's layer, and looking up transaction, table and module shapes by object id. The lookups are
 * lazy iterators over the document's descendants, filtered by id. Each Exist method returns true
 * as soon as its lookup yields the first shape.
 */
using System.Collections.Generic;
using Jalnora.Packages.Diagram.Shapes.Filters;
using Nevron.Diagram;
using Nevron.Dom;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Shapes
{
    public static class ShapeUtils
    {
        public static void RemoveLabels(NShape shape)
        {
            // Shapes without a labels collection are left unchanged.
            if (shape.Labels != null)
            {
                shape.Labels.RemoveAllChildren();
            }
        }

        public static void DisableInPlaceEdit(NDiagramElement shape)
        {
            // The abilities are read, the InplaceEdit protection flag is set, and the abilities
            // are assigned back to the element as a whole.
            NAbilities abilities = shape.Protection;
            abilities.InplaceEdit = true;
            shape.Protection = abilities;
        }

        public static NLayer GetLayerFromNode(NDrawingDocument document, INNode node)
        {
            // Returns null for a null document or when no layer contains the node. Otherwise it
            // returns the first layer, in document order, that holds the node at any depth.
            if (document == null)
                return null;
            foreach (NLayer layer in document.Layers)
            {
                if (layer.IsDescendant(node, -1))
                    return layer;
            }
            return null;
        }

        public static IEnumerable<TransactionShape> GetTransactionShapesFromId(NDocument document, int transactionId)
        {
            foreach (TransactionShape shape in document.Descendants(new TransactionIdFilter(transactionId), -1))
                yield return shape;
        }

        public static bool ExistTransactionShape(NDocument document, int transactionId)
        {
            foreach (TransactionShape shape in GetTransactionShapesFromId(document, transactionId))
            {
                return true;
            }
            return false;
        }

        public static IEnumerable<TableShape> GetTableShapesFromId(NDocument document, int tableId)
        {
            foreach (TableShape shape in document.Descendants(new TableIdFilter(tableId), -1))
                yield return shape;
        }

        public static bool ExistTableShape(NDocument document, int tableId)
        {
            foreach (TableShape shape in GetTableShapesFromId(document, tableId))
            {
                return true;
            }
            return false;
        }

        public static IEnumerable<ModuleShape> GetModuleShapesFromId(NDocument document, int moduleId)
        {
            foreach (ModuleShape shape in document.Descendants(new ModuleIdFilter(moduleId), -1))
                yield return shape;
        }

        public static bool ExistModuleShape(NDocument document, int moduleId)
        {
            foreach (ModuleShape shape in GetModuleShapesFromId(document, moduleId))
            {
                return true;
            }
            return false;
        }
    }
}
