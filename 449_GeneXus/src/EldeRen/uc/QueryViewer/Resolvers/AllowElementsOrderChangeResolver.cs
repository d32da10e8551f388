/*
 * Decides a property's visibility: visible whenever comparing the context's UserMode with "1"
 * gives non-zero, otherwise only when the query is not external; IsExternalQuery is declared as
 * its dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace EldeRen.uc.QueryViewer.Resolvers
{
	internal class AllowElementsOrderChangeResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			if(CompareFromContext(properties, "UserMode", "1") != 0)
				return true;
			
			return !GeneXus.uc.QueryViewer.Resolvers.ResolverHelper.IsExternalQuery(properties);
		}

		public string[] GetDependencies()
		{
			return new string[] { "IsExternalQuery" };
		}
	}
}
