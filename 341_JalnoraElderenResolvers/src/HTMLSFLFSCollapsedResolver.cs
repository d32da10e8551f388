/*
 * Gives Collapsed a default of false. It hides the property in UserMode 1 when AllowCollapsing is
 * false. AllowCollapsing is its one dependency because IsVisible reads it.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSCollapsedResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "AllowCollapsing" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = (bool)false; //Collapsed = No
            return true;
        }

        /// <summary>
        /// Outside UserMode 1 it stays visible whatever AllowCollapsing holds.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Only displayed when the Allow collapsing property is set to yes
            if (TypedCompare(propertyBag, "AllowCollapsing", false) == 0 &&
                TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
                return false;
            else return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
