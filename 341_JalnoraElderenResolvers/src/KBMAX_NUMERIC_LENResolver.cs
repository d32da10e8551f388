/*
 * Resolver that gives its property a fixed integer default and leaves visibility to other code.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBMAX_NUMERIC_LENResolver :
		KBResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // A boxed int 18 for every bag; it does not depend on the bag's contents.
            value = 18;
            return true;
		}

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           return null;
        }
    }
}
