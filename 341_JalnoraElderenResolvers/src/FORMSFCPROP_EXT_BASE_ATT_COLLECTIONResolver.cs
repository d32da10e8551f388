/*
 * Hides its property unconditionally, since IsVisible always returns false. GetDependencies
 * returns null, so no input properties are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCPROP_EXT_BASE_ATT_COLLECTIONResolver : FORMSFCResourceResolverBase, IVisibleResolver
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
