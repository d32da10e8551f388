/*
 * Defines InfiniteScrolling as two choices: 0 for one page at a time and 1 for infinite scrolling.
 * It defaults to 0 and offers both choices whatever the bag holds. Name and value lookups use the
 * base class's GetValue and GetName over the same table. ScrollBar reads this value to decide
 * whether it applies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSInfiniteScrollingResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        static private ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(0, "One page at a time"),
            new ValuesItem(1, "Infinite scrolling"),
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 0; //One page at a time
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
    }
}
