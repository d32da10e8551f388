/*
 * Hides a property in every case and supplies an empty-string default, returning true so it is
 * used. The bag is never read and no dependencies are listed.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPWORKFLOW_METADATAResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = string.Empty;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
