/*
 * Offers four focus choices for a property and defaults it to "UMPV", whose label says the
 * environment property value applies. GetDefaultValue ignores the bag and always reports success,
 * and the lookups share the static array. No dependencies are listed.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPWEB_AUTO_FOCUSResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "UMPV";
            return true;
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
            return null;
        }

        /// <summary>
        /// First arguments are stored values and second arguments are labels; for example,
        /// "YES_NOT_EMBEDDED" is shown as applying only when the page is not embedded.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("UMPV", "Use Environment property value"), new ValuesItem("Yes", "First input att/var on the page"), new ValuesItem("YES_NOT_EMBEDDED", "First input att/var on the page only if not embedded"), new ValuesItem("No", "Browser dependent") };
    }
}
