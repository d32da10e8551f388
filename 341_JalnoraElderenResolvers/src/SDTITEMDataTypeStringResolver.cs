/*
 * Hides this property for every item. It gives no default and no lock, and its dependencies are
 * null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMDataTypeStringResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{	
			// Returns false without reading the bag.
			return false;
		}
	
		public string[] GetDependencies()
		{
            return null;
		}
	}	
}
