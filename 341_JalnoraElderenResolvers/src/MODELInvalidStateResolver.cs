/*
 * Defines a property that is always hidden and defaults to false. It reports no dependencies, so
 * nothing in the bag affects it.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELInvalidStateResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default false is returned with true on every call.
            value = false;

            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            // Returns null instead of an array, because neither method reads the bag.
            return null;
        }
    }
}
