/*
 * Shows its property only when CS_REORG compares equal to "Published"; the check and the
 * dependency list are the same as in the other CS_PUB_DISTR resolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;



namespace Jalnora.Elderen.Resolvers
{
    sealed class CSHARPCS_PUB_DISTR_USERResolver : CSHARPResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members
			/// <summary>
			/// Static, so every call returns this same array instance.
			/// </summary>
			private static string[] m_dependencies = { "CS_REORG" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
