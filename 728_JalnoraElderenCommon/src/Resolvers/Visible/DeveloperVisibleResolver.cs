/*
 * Shows a property only while HiddenFeatureFlag.Developer is set. The flag is read on every call,
 * and there are no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    public class DeveloperVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            return HiddenFeatureFlag.Developer;
        }
        public string[] GetDependencies() { return null; }
    }
}
