/*
 * Supplies an integer default of 119 for its property, reported as available on every call, with
 * no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBWinMaximumSingleLineEditLengthResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 119;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
