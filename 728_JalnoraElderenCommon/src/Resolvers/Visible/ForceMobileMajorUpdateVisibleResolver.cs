/*
 * Shows the property only while the ForceMobileMajorUpdate hidden feature flag is on, ignoring the
 * property bag and declaring no dependencies.
 */
using System;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    public class ForceMobileMajorUpdateVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag a)
        {
            return HiddenFeatureFlag.ForceMobileMajorUpdate;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
    }
}
