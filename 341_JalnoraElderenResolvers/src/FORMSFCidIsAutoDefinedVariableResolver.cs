/*
 * Supplies false as the default for its property and keeps the property hidden. GetDependencies
 * returns null, so no other property is named as an input.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCidIsAutoDefinedVariableResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the bool false, not a string, and it is always reported as applying.
			value = false;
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
