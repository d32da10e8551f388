/*
 * Hides the HelpKeyword property: IsVisible returns false for every property bag, and no
 * dependencies are reported.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class JSHelpKeywordResolver : JSResourceResolverBase, IVisibleResolver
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
