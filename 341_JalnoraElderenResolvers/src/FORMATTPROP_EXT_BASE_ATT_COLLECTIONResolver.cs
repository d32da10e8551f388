/*
 * Hides the property for every bag and declares no dependencies. FORMATTFieldSpecifierResolver
 * reads it, and a true value makes that resolver applicable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTPROP_EXT_BASE_ATT_COLLECTIONResolver : FORMATTResourceResolverBase, IVisibleResolver
	{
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
