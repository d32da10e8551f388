/*
 * Makes the odd-row back color applicable only when the context's UserMode matches 0. It sets no
 * default and reads nothing from the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSBackColorOddResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
