/*
 * Hides the image control's HelpKeyword and supplies a constant default of 72; since no other
 * property is read, GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGHelpKeywordResolver : FORMIMGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 72;
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
    }
}
