/*
 * Resolver that always supplies the boolean false as its default, returning true to signal a
 * default exists, and returns null to declare no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleThemeStyleExternalClassResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
