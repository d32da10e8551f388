/*
 * Shows the routing type property only for a flow node that has at least one outgoing Connector
 * whose sequence flow type is Optional. Other owners, nodes without links, and links that are not
 * Connector instances all give false.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class RoutingTypeVisibleResolver : IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager != null)
            {
                FlowNode node = manager.Owner as FlowNode;
                if (node != null)
                {
                    // Stops at the first Optional connector; the order of the links does not
                    // matter. A node with no outgoing links falls through to false.
                    foreach (IDiagramLink link in node.OutgoingLinks)
                    {
                        Connector conn = link as Connector;
                        if (conn != null)
                        {
                            if (conn.SequenceFlowConnectorType == SequenceFlowConnectorType.Optional)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
