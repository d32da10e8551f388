/*
 * Resolver whose default is an empty string; GetDefaultValue always returns true without reading
 * the property bag, and GetDependencies returns null.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleopacityResolver : TabClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = String.Empty;
			return true;
		}

		#endregion
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
