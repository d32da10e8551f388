/*
 * Lets an image control's Name apply only when the context UserMode compares equal to 1; in any
 * other mode it is not applied.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGNameResolver : FORMIMGResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<int>(propertyBag, "UserMode", 1) == 0)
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
