/*
 * Resolver for the ResponsiveRuleId theme style that supplies an empty string as its default and
 * declares no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.ResponsiveRuleId

	internal sealed class ErrorViewerClassThemeStyleResponsiveRuleIdResolver : ErrorViewerClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always succeeds and ignores the property bag. The default is an empty string, not
			// null.
			value = "";
			return true;
		}
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
