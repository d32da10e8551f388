/*
 * Resolver that gives its property a fixed integer default and hides it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBHelpKeywordResolver :
		KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // A boxed int 21 for any bag; the IDX HelpKeyword resolver uses 6 instead.
            value = 21;
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Not visible for any property bag.
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           return null;
        }
    }
}
