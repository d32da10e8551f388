/*
 * Its property is always read-only (IsReadOnly true) and never shown (IsVisible false), whatever
 * bag is passed. GetDependencies returns null, so no other property is listed as an input.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCAttEditNameProtectedResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		#endregion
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
