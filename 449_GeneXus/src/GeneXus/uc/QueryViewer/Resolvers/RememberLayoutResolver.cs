/*
 * Shows RememberLayout unless the UserMode context compares equal to "1" and the query is
 * external; the property is re-evaluated when IsExternalQuery changes.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class RememberLayoutResolver : ResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			if (CompareFromContext(properties, "UserMode", "1") == 0)
			{
				return !(ResolverHelper.IsExternalQuery(properties));
			}
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[] { "IsExternalQuery" });
		}

		#endregion
	}
}
