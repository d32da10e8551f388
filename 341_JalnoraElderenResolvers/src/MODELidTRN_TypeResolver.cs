/*
 * Always hides this property, reads nothing from the bag, and returns null for its dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELidTRN_TypeResolver : MODELResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unconditionally, whatever the bag holds.
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
	}
}
