/*
 * Resolver for a hidden, read-only boolean that defaults to false and has no dependencies.
 * ObjIsStyle is the property name that PRCIsMainResolver compares with true to lock and hide its
 * own flag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCObjIsStyleResolver : PRCResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
	
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
