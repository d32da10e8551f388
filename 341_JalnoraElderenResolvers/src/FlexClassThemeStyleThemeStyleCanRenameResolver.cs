/*
 * Resolver that always supplies the boolean true as its default, returning true to signal a
 * default exists, and declares no dependencies by returning null.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleThemeStyleCanRenameResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
