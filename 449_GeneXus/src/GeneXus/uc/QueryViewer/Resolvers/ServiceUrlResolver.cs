/*
 * Keeps the service URL property hidden in every context, whatever the property bag holds.
 */
using Jalnora.Common.Framework.Resolver;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class ServiceUrlResolver : IVisibleResolver, IResolver, IDefaultResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            // No dependencies are declared, and the result is null rather than an empty array.
            return null;
        }
        #endregion
    }
}
