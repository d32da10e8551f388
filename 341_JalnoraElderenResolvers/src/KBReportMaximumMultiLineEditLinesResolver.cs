/*
 * Supplies an integer default of 1 for its property, reported as available on every call, with no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBReportMaximumMultiLineEditLinesResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
