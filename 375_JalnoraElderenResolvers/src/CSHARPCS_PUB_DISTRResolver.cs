/*
 * Shows its property only while CS_REORG in the property bag compares equal to "Published", and
 * names CS_REORG as the one property it depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    sealed class CSHARPCS_PUB_DISTRResolver : CSHARPResourceResolverBase, IVisibleResolver
    {
        #region IResolver Members
        private static string[] m_dependencies = { "CS_REORG" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Any non-zero result from TypedCompare hides the property.
			if (TypedCompare(propertyBag, "CS_REORG", "Published") != 0)
            {
                return false;
            }

            return true;
        }
        public new string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
