/*
 * Supplies an integer default of 5 for its property, reported as available on every call, with no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBWinMaximumMultiLineEditLinesResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 5;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
