/*
 * Defines ScrollBar as a single choice between 0 (Grid, the default) and 1 (Form). It applies only
 * when InfiniteScrolling matches 1, which is why InfiniteScrolling is its dependency. The factory
 * also gives ScrollBar the same custom applicability resolver instance as InfiniteScrolling.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSScrollBarResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        static private ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(0, "Grid"),
            new ValuesItem(1, "Form"),
        };
        static string[] m_dependencies = new string[] { "InfiniteScrolling" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 0; //Grid
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Example: with InfiniteScrolling at 0, one page at a time, the scroll bar choice does
            // not apply.
            if (TypedCompare(propertyBag, "InfiniteScrolling", 1) == 0)
                return true;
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
            return m_dependencies;
        }
    }
}
