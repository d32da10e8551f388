/*
 * Supplies an empty string, typed as String, as the ResponsiveRuleId default, reports success with
 * true, and returns null for its dependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleResponsiveRuleIdResolver: HyperlinkClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (System.String)("");
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#pragma warning restore
}
