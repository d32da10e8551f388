/*
 * Shows its property for every property bag; it reads nothing from the bag and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    class ObjectVisibilityVisibleResolver : IVisibleResolver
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
