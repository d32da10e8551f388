/*
 * Gives its property a default of boolean false, not a string code, and returns null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventSbmCalendarResolver : IntermediateEventResourceResolverBase, IDefaultResolver
    {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
