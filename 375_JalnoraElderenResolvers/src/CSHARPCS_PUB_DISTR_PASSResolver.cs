/*
 * Hides its property unless CS_REORG in the property bag compares equal to "Published", and names
 * CS_REORG as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    sealed class CSHARPCS_PUB_DISTR_PASSResolver : CSHARPResourceResolverBase, IVisibleResolver
    {
        #region IResolver Members

			private static string[] m_dependencies = { "CS_REORG" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, "CS_REORG", "Published") != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Declared with new, so it hides the base class member rather than overriding it, and a
        /// call through a base-class reference does not return this array.
        /// </summary>
        public new string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion

    }
}
