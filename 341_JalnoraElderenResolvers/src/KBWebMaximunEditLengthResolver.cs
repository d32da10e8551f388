/*
 * Supplies an integer default of 80 for its property, reported as available on every call, with no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBWebMaximunEditLengthResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 80;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
