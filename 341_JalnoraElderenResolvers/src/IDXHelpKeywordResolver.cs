/*
 * Gives the IDX HelpKeyword property a fixed default and hides it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class IDXHelpKeywordResolver :
		IDXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // A boxed int 6 for any property bag, matching the System.Int32 type the loader
            // declares.
            value = 6;
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Not visible, whatever the bag holds.
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           return null;
        }
    }
}
