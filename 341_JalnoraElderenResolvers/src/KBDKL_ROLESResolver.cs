/*
 * Resolver that defaults its property to an empty string and hides it, whatever the property bag
 * holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBDKL_ROLESResolver :
		KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // An empty string for every bag; true signals that a default was produced.
            value = "";
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Null instead of property names, so no dependencies.
           return null;
        }
    }
}
