/*
 * Base class for connector resolvers. It returns the Connector that owns a PropertyManager bag, or
 * null for any other bag or owner.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SequenceFlowConnectorTypeResolver
    {
        protected Connector GetLink(IPropertyBag properties)
        {
            PropertyManager propertyManager = properties as PropertyManager;
            if (propertyManager != null)
            {
                return propertyManager.Owner as Connector;
            }
            return null;
        }
    }
}
