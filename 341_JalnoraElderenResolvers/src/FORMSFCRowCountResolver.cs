/*
 * IsVisible returns false for every bag, keeping the property hidden. GetDependencies returns
 * null, so no other property is listed as an input.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCRowCountResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
            return false;
		}
		
		#endregion

		#region IDependencyResolver

		public string[] GetDependencies()
		{
			return null;
		}
		
		#endregion
	}
}
