/*
 * Resolver for a hidden OBJECT_METADATA property. Its default is the empty string, IsVisible
 * returns false whatever the property bag holds, and it has no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCOBJECT_METADATAResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
