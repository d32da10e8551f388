/*
 * Shows the condition code property on a sequence connector whose source is a conditional gateway
 * that is not rule based. Recomputation is tied to ResolversTrigger.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SequenceFlowCndCodeVisibleResolver : SequenceFlowConnectorTypeResolver, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            Connector link = GetLink(properties);
            if (link != null && link.ConnectorType == LinkType.SEQUENCE)
            {
                Gateway gatewayNode = link.From as Gateway;
                // A sequence link from any other node, or from a rule based gateway, hides it; the
                // rule case is covered by SequenceFlowCndRuleVisibleResolver.
                return gatewayNode != null && gatewayNode.IsConditional && !gatewayNode.IsRule;
            }
            return false;
        }

        private readonly string[] m_Dependencies = new string[] { "ResolversTrigger" };

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }

        #endregion
    }
}
