/*
 * Offers three text-direction choices for a property, defaults it to "idAuto", and shows it only
 * while WebApplication does not compare equal to "idDefault". Lookups go through the shared static
 * array, and WebApplication is the listed dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPidPrimaryTextDirectionResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is given as a string, so reordering the list does not change it, even
            // though it is the last entry in m_values rather than the first.
            value = "idAuto";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return TypedCompare(propertyBag, "WebApplication", "idDefault") != 0;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        /// <summary>
        /// Stored values carry the "id" prefix while labels do not; for example, "idRightToLeft" is
        /// labelled "RightToLeft".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idLeftToRight", "LeftToRight"), new ValuesItem("idRightToLeft", "RightToLeft"), new ValuesItem("idAuto", "Auto") };
        private static string[] m_dependencies = { "WebApplication" };
    }
}
