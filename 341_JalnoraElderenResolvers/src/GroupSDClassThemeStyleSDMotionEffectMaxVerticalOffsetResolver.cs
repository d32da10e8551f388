/*
 * Gives this theme style property a default of the boxed integer 0, always reported as available,
 * and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleSDMotionEffectMaxVerticalOffsetResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
