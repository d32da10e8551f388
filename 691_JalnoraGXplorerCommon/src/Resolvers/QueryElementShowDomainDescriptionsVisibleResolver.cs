/*
 * Keeps the show-domain-descriptions property of a query element hidden in every case, ignoring
 * the bag, and declares no dependencies.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Resolvers
{
    public class QueryElementShowDomainDescriptionsVisibleResolver:IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
