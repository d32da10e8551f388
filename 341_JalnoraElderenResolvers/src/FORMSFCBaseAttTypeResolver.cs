/*
 * Hides its property in every case, since IsVisible always returns false. GetDependencies returns
 * null, so it declares no input properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCBaseAttTypeResolver : FORMSFCResourceResolverBase, IVisibleResolver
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
