/*
 * Turns a stored diagram node into its shape. It returns null when the node is not an object node,
 * when its referenced object cannot be found in the model, or when it is not a transaction, table
 * or module node.
 */
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Diagram.Shapes
{
    public static class ShapeFactory
    {
        public static DiagramShape CreateShapeFromNode(KBModel model, Node node)
        {
            if (node is KBObjectNode)
            {
                if (((KBObjectNode)node).KBObjectReference.GetKBObject(model) == null)
                    return null;

                if (node is TransactionNode)
                    return new TransactionShape(node as TransactionNode, model);

                if (node is TableNode)
                    return new TableShape(node as TableNode, model);

				if (node is ModuleNode)
					return new ModuleShape(node as ModuleNode, model);
            }

            return null;
        }
    }
}
