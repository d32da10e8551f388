/*
 * Keeps the subtype setting hidden with a default of 0. No rule reads another property, so there
 * are no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttSubtypeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 0, not false.
			value = 0;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
  			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array; callers must handle null.
			return null;
		}
	}
}
