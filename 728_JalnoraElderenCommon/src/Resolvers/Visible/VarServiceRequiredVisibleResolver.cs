/*
 * Keeps the property hidden in every case, whatever the bag holds, and declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    public class VarServiceRequiredVisibleResolver : IVisibleResolver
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
