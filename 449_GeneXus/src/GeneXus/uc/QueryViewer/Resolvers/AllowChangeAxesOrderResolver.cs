/*
 * Controls whether the axes-order setting is visible: under UserMode "1" it is hidden for external
 * queries, and in every other mode it stays visible.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class AllowChangeAxesOrderResolver : ResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			if (CompareFromContext(properties, PropertyNames.UserMode, "1") == 0)
				return ! ResolverHelper.IsExternalQuery(properties);

			return true;
		}

        public string[] GetDependencies()
        {
            // Declares IsExternalQuery as the only property this visibility depends on.
            return new string[] { PropertyNames.IsExternalQuery };
        }
        #endregion
    }
}
