/*
 * Offers four display modes for a property, defaults it to "idStandalone", and shows it only while
 * WebApplication in the bag does not compare equal to "idDefault". All lookups share the static
 * array, so the choices are edited in one place. WebApplication is the single dependency because
 * visibility reads it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPidDisplayResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This matches the first entry's stored value, so the default shows as "Standalone".
            value = "idStandalone";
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
        /// GetValues yields the entries in this order: Standalone, Fullscreen, Minimal, Browser.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idStandalone", "Standalone"), new ValuesItem("idFullscreen", "Fullscreen"), new ValuesItem("idMinimalUI", "Minimal"), new ValuesItem("idBrowser", "Browser") };
        private static string[] m_dependencies = { "WebApplication" };
    }
}
