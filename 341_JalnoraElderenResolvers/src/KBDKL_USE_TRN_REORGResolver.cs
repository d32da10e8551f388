/*
 * Resolver that defaults its property to the Boolean true and hides it for every property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBDKL_USE_TRN_REORGResolver :
		KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // A boxed bool true, whatever the bag contains.
            value = true;
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Returns null, so this resolver declares no dependencies.
           return null;
        }
    }
}
