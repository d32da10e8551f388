/*
 * Validates and defaults date-valued parameter entries. IsValid only checks values when the bag's
 * "DataType" is "Date" or "DateTime". It accepts null, the null-date markers and
 * DateTimeHelper.STR_TODAY; any other text must match one of five exact formats based on
 * yyyy-MM-dd. GetDefaultValue builds a QueryParameterValueDate at DateTime.MinValue, passing
 * whether DataType is "Date" as its last argument.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using System.Globalization;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ValueDateResolver : IValidResolver, IDefaultResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            bool ok = false;

            string type = propertyBag.GetPropertyValue<string>("DataType");

            if (type == "Date" || type == "DateTime")
            {
            string strValue = "";
            bool IsNull;

                if(value == null)
                {
                    strValue = "";
                    IsNull = true;
                }
                else
                {
                    // A value may be a string or a QueryParameterValueDate. A non-string is
                    // converted through ConvertToString.
                    strValue = value is string ? (value as string) : (value as QueryParameterValueDate).ConvertToString();
                    // For a string, only "" counts as null. For a date object, its converted text
                    // counts as null when it equals STR_NULL_DATE or STR_NULL_DATETIME.
                    IsNull = value is string ? strValue == "" : strValue == DateTimeHelper.STR_NULL_DATE || strValue == DateTimeHelper.STR_NULL_DATETIME;
                }

                if (!IsNull)
                {
                    if (strValue == DateTimeHelper.STR_TODAY)
                    {
                        return true;
                    }

                    //Valid formats
                    DateTime result;
                    // The formats are tried in order using the current culture, since the provider
                    // is null. A value with hours and minutes but no seconds passes through the
                    // third pattern. Single-digit months, a T separator, or a trailing zone
                    // designator fail all five.
                    ok = DateTime.TryParseExact(strValue, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out result) ||
                         DateTime.TryParseExact(strValue, "yyyy-MM-dd HH", null, System.Globalization.DateTimeStyles.None, out result) ||
                         DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm", null, System.Globalization.DateTimeStyles.None, out result) ||
                         DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out result) ||
                         DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm:ss.fff", null, System.Globalization.DateTimeStyles.None, out result);
                    }
                    else
                    {
                        ok = true; //is Null is allowed
                    }
            }
            else
            {
                ok = true; //is not a Date or DateTime parameter
            }

            return ok;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Name" };
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string type = properties.GetPropertyValue<string>("DataType");
            value = new GXplorer.Common.CustomTypes.QueryParameterValueDate(DateTime.MinValue, false, false, "", type == "Date");

            return true;
        }
    }
}
