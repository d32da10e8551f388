/*
 * Resolver whose default is boolean false; GetDefaultValue always succeeds regardless of the
 * property bag, and GetDependencies returns null.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleThemeStyleExternalClassResolver : TabClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
