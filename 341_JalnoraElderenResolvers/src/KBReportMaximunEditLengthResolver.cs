/*
 * Supplies an integer default of 255 for its property, reported as available on every call, with
 * no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBReportMaximunEditLengthResolver : KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 255;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
