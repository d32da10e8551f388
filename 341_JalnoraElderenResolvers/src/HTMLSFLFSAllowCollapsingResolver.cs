/*
 * Supplies false as the AllowCollapsing default, which the Collapsed resolver reads when deciding
 * whether to show Collapsed.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSAllowCollapsingResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = (bool)false; //Allow collapsing = No
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
