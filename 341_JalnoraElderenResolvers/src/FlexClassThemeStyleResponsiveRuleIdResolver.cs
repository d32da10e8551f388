/*
 * Resolver whose default is the empty string, always reported as present by returning true, and
 * which returns null rather than an empty array for its dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleResponsiveRuleIdResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
