/*
 * Resolver whose default responsive rule id is always the empty string; returning true reports
 * that a default exists, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStyleResponsiveRuleIdResolver : ApplicationSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
