/*
 * Resolver whose default value is an empty string; GetDefaultValue reports success whatever the
 * property bag holds, and no dependencies are declared.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleResponsiveRuleIdResolver : TabClassThemeStyleResourceResolverBase, IDefaultResolver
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
