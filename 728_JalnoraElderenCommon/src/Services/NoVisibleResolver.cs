/*
 * Hides every property it is attached to. It declares no dependencies by returning null rather
 * than an empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    public class NoVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
