/*
 * Lets an image control's Tag apply only when the context UserMode compares equal to 0; no
 * dependencies are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGTagResolver : FORMIMGResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<int>(propertyBag, "UserMode", 0) == 0)
            {
                return true;
            }

            return false;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
