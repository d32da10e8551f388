/*
 * Gives this theme style property a default of true, always reported as available, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleThemeStyleCanRenameResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
