/*
 * Hides the property for every property bag and declares no dependencies, since GetDependencies
 * returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTisAttributeResolver : FORMATTResourceResolverBase, IVisibleResolver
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
