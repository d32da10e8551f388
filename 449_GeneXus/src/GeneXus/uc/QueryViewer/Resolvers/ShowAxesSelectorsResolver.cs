/*
 * Applies the same rule as the axes-order setting to the axes selectors: they are hidden only when
 * UserMode compares equal to "1" and the query is external, and visible otherwise.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class ShowAxesSelectorsResolver : ResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
        {
			if (CompareFromContext(properties, PropertyNames.UserMode, "1") == 0)
				return !ResolverHelper.IsExternalQuery(properties);

            return true;
        }

        public string[] GetDependencies()
        {
            // The IsExternalQuery dependency goes through ResolverHelper.GetDependencies instead
            // of being returned directly.
            return ResolverHelper.GetDependencies(new string[]{PropertyNames.IsExternalQuery});
        }

        #endregion
    }
}
