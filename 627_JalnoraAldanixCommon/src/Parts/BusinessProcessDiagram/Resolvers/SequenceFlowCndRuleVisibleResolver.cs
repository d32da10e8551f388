/*
 * Shows the condition rule property on sequence connectors. If the source is a gateway, it must be
 * conditional and rule based. If the source is any other node, the connector's own sequence flow
 * type must be Conditional.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SequenceFlowCndRuleVisibleResolver : SequenceFlowConnectorTypeResolver, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            Connector link = GetLink(properties);
            if (link != null && link.ConnectorType == LinkType.SEQUENCE)
            {
                Gateway gatewayNode = link.From as Gateway;
                if (gatewayNode != null)
                {
                    return gatewayNode.IsConditional && gatewayNode.IsRule;
                }
                else 
                {
                    // This path reads the connector's sequence flow type, which is why
                    // PWFSeqConnType is a dependency.
                    return link.SequenceFlowConnectorType == SequenceFlowConnectorType.Conditional;
                }
            }
            return false;
        }

        /// <summary>
        /// ResolversTrigger plus PWFSeqConnType, so the result is recomputed when the connector
        /// type changes.
        /// </summary>
        private readonly string[] m_Dependencies = { "ResolversTrigger", "PWFSeqConnType" };

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
        #endregion
    }
}
