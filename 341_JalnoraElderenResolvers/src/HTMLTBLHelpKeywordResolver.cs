/*
 * Supplies a fixed default of 59 for the table HelpKeyword property, hides it from every
 * visibility query and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLHelpKeywordResolver : HTMLTBLResourceResolverBase, IVisibleResolver, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed Int32. Returning true reports that a default was supplied, whatever the bag
            // holds.
            value = 59;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
