/*
 * Keeps this compatibility flag hidden with a default of false. No rule reads the bag, so the
 * dependencies are null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMControlTypeCompatibilityResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{	
	    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// False for every bag.
			value = false;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{			
			return false;	
		}
	
		public string[] GetDependencies()
		{
            // Returns null, not an empty array, because nothing here depends on other properties.
            return null;
		}

	}	
}
