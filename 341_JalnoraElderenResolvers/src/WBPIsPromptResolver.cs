/*
 * Hides a property in every case and gives it a boolean default of false. The bag is ignored and
 * no dependencies are listed.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIsPromptResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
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
