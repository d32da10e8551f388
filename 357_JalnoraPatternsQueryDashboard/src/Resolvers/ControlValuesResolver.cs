/*
 * Produces the default value list for a filter control as a CT_GXTXVAL_type built from a
 * comma-separated string of "value:value" pairs. Entries are produced only for static collection
 * filters that are shown as a check box or drop-down list and whose data type is not Boolean.
 * Every other combination yields an empty list. Each static item is formatted according to the
 * collection's type and then escaped, so commas and colons inside values do not break the pair
 * syntax.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class ControlValuesResolver : IDefaultResolver
    {
        /// <summary>
        /// Reads four sibling properties, while GetDependencies returns an empty array.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string sFilterType = properties.GetPropertyValue<string>("FilterType");
            bool bControlDynamic = properties.GetPropertyValue<bool>("ControlDynamic");
            string sControlType = properties.GetPropertyValue<string>("ControlType");
            string sControlDataType = properties.GetPropertyValue<string>("DataType");
            string sValues = "";
            if (sFilterType == "Collection" && sControlDataType != "Boolean")
            {
                if (sControlType =="Check box" || sControlType == "Drop-down list")
                {
                    if (!bControlDynamic)
                    {

                        // The collection's List is cast with as to List<object>. A list of another
                        // type gives null, and the foreach then throws.
                        GenericJSONCollection static_Items = properties.GetPropertyValue<GenericJSONCollection>("Values");

                        foreach (object item in (static_Items.List as List<object>))
                        {

                            string sItem;
                            switch (static_Items.Type)
                            {
                                case GeneXusType.Boolean:
                                case GeneXusType.Character:
                                    sItem = item.ToString();
                                    break;
                                case GeneXusType.Integer:
                                case GeneXusType.Real:
                                    // Commas are swapped for dots, so an item rendered as "3,5"
                                    // under a comma-decimal culture becomes "3.5".
                                    sItem = item.ToString().Replace(",", ".");
                                    break;
                                case GeneXusType.Date:
                                    // DateTime.Parse uses the current culture. The result is
                                    // rebuilt as zero-padded year/month/day, so year 5, month 3,
                                    // day 7 becomes "0005/03/07".
                                    DateTime date = DateTime.Parse(item.ToString());
                                    sItem = (date.Year.ToString()).PadLeft(4, '0') + "/" + (date.Month.ToString()).PadLeft(2, '0') + "/" + (date.Day.ToString()).PadLeft(2, '0');
                                    break;
                                case GeneXusType.DateTime:
                                    DateTime datetime = DateTime.Parse(item.ToString());
                                    // Uses the same date layout plus a space and a 24-hour
                                    // HH:mm:ss time. Fractions of a second are dropped.
                                    sItem = (datetime.Year.ToString()).PadLeft(4, '0') + "/" + (datetime.Month.ToString()).PadLeft(2, '0') + "/" + (datetime.Day.ToString()).PadLeft(2, '0') + " " + (datetime.Hour.ToString()).PadLeft(2, '0') + ":" + (datetime.Minute.ToString()).PadLeft(2, '0') + ":" + (datetime.Second.ToString()).PadLeft(2, '0');
                                    break;
                                default:
                                    // Any other type yields an empty item, which Escape turns into
                                    // the two-character marker \0.
                                    sItem = ""; break;
                            }

                            sItem = Escape(sItem);
                            // Each entry repeats the text as both key and label, and the separator
                            // is added only after the first entry. For example, items a and b give
                            // "a:a,b:b".
                            sValues += (sValues=="" ? "" : ",") + sItem + ":" + sItem;

                        }
                    }
                }
            }

            value = new CT_GXTXVAL_type(sValues);
            return true;
        }

        /// <summary>
        /// Backslash-escapes the two separator characters and maps null or empty text to \0, so the
        /// item still occupies a slot. Backslashes already in the text are left unchanged.
        /// </summary>
        private string Escape(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "\\0";

            return text.Replace(",", "\\,").Replace(":", "\\:");
        }

        public string[] GetDependencies()
        {
            return new string[] {  };
        }
    }
}
