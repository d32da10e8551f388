/*
 * Defines BackColorStyle as one choice among None, Uniform, Header and Report, stored as 0 to 3,
 * with 0 as the default. IsValid rejects a value that compares equal to 2. GetValues filters the
 * table through IsValid, so Header is left out of the offered values. The property applies in
 * UserMode 0, or when IsAbstractLayoutControl is false. The AllBackColor and LinesBackColor2
 * resolvers read its value.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSBackColorStyleResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
    { static private ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(0, "None"),
            new ValuesItem(1, "Uniform"),
            new ValuesItem(2, "Header"),
            new ValuesItem(3, "Report")
        };
        static string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = (int)0;
            return true;
        }
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, 2) == 0)
            {
                return false;
            }
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
                TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                return true;
            }
            return false;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Example: of the candidates 0, 1, 2 and 3, only 2 fails IsValid, so None, Uniform and
            // Report are returned.
            return Where(m_values, delegate (ValuesItem v) { return IsValid(propertyBag, (v as ValuesItem).Value); });
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }
        /// <summary>
        /// Only one style can be chosen at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
