/*
 * Values resolver for the filter type that lists no values and maps names and values one to one. A
 * name is returned as the value, a value's ToString is its name, and several values may be chosen
 * together.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;


namespace Jalnora.GXplorer.Common.Resolvers
{
    internal class QueryFilterTypeResolver : IValuesResolver
    {

        #region IValuesResolver Members

        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            return null;
        }

        public object GetValueFromName(string name)
        {
            return name;
        }

        public string GetNameFromValue(object value)
        {
            return value.ToString();
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return true;
        }

        #endregion
    }
}
