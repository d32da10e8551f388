/*
 * Supplies false as the default for the external class setting, returns true to report that a
 * default exists, and lists no dependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleThemeStyleExternalClassResolver: HyperlinkClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (System.Boolean)(false);
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
