/*
 * Supplies a boxed integer zero as the default value, always reporting success, and returns null
 * for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDMotionEffectMaxHorizontalOffsetResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
