/*
 * Only supplies a default of true. It has no visibility or applicability rule and no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELPRESERVE_TABLE_CASINGResolver : MODELResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;

            return true;
        }

        public string[] GetDependencies()
        {
            // Null dependencies fit a default that ignores the bag.
            return null;
        }
    }
}
