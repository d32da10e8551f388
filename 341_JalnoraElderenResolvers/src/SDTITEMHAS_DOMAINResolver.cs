/*
 * Keeps HAS_DOMAIN hidden with a default of false. No rule here reads the bag, so GetDependencies
 * returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMHAS_DOMAINResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Items start without a domain.
			value = false;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
  			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
