/*
 * Supplies a boxed true as the ThemeStyleCanRename default through the out value, reports success
 * with true, and returns null for its dependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleThemeStyleCanRenameResolver: HyperlinkClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (System.Boolean)(true);
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
