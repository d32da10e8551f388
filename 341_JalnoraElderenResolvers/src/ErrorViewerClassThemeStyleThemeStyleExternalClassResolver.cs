/*
 * Resolver for ThemeStyle.ExternalClass whose default is the boxed Boolean false, given without
 * reading the property bag.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.ExternalClass

	internal sealed class ErrorViewerClassThemeStyleThemeStyleExternalClassResolver : ErrorViewerClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always succeeds with a bool, unlike the string defaults of the opacity and
			// ResponsiveRuleId resolvers.
			value = false;
			return true;
		}
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
