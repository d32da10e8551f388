/*
 * Shows the connector type property on sequence connectors whose source is not a gateway. For
 * gateways the type is governed by the gateway itself, as SequenceFlowConnectorTypeValidResolver
 * shows.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SequenceFlowConnectorTypeVisibleResolver : SequenceFlowConnectorTypeResolver, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            Connector link = GetLink(properties);
            return link != null && link.ConnectorType == LinkType.SEQUENCE && !(link.From is Gateway);
        }

        private readonly string[] m_Dependencies = new string[] { "ResolversTrigger" };

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }

        #endregion
    }
}
