/*
 * Supplies the default for a query parameter's date value, declared as depending on the custom
 * type property.
 */
using System;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.GXplorer.Common.Resolvers
{
    internal class QParmValueDateDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        
        public string[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE" };
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string propValue = properties.GetPropertyValue<String>("QueryParameterDataTypeInternal");
            // "DT_DATE" gets the null-date text. Any other value, including null, gets the
            // null-datetime text, and a default is always reported.
            if(propValue == "DT_DATE")
            {
                value = DateTimeHelper.STR_NULL_DATE;
            }
            else
            {
                value =  DateTimeHelper.STR_NULL_DATETIME;
            }
            return true;
        }
        #endregion
    }
}
