/*
 * Resolver for the subprocess type property that keeps it hidden and defaults it to "R". It offers
 * exactly two choices from one static array: "R" (Reusable) and "E" (Embedded). Conversion between
 * name and value goes through the base GetValue and GetName helpers over that array. Only a single
 * value may be chosen, and it declares no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFSubProcessTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("R", "Reusable"), new ValuesItem("E", "Embedded") };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "R";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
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
    }
}
