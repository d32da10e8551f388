/*
 * Defines a property that is always hidden and defaults to false. No bag value affects either
 * answer.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELProtectedVersionResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Every call returns the default false together with true.
            value = false;

            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            // Returns null because nothing here reads the bag.
            return null;
        }
	}
}
