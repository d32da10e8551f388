/*
 * Marks its property as visible for every property bag, null included, since the bag is never
 * read, and lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
namespace Jalnora.Architecture.Common.Resolvers
{
    public class ModelNameVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
