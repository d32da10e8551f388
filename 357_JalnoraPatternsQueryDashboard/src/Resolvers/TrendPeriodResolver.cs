using System;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    /// <summary>
    /// Maps the query's trend period enum to the display string shown for the trend period
    /// property.
    /// </summary>
    internal class TrendPeriodResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            
            if (kbObject is QueryObject)
            {
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.TrendPeriod)
                {
                        // The returned strings must match the property's listed choices exactly,
                        // because they are stored as text, not as the enum.
                        case QueryOutputFormat.TrendPeriodOption.Always:
                            value = "Since the beginning";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Year:
                            value = "Last year";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Semester:
                            value = "Last semester";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Quarter:
                            value = "Last quarter";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Month:
                            value = "Last month";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Week:
                            value = "Last week";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Day:
                            value = "Last day";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Hour:
                            value = "Last hour";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Minute:
                            value = "Last minute";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.Second:
                            value = "Last second";
                            break;
                        // An unrecognised enum value, or an object that is not a query, falls back
                        // to "Since the beginning", the widest period.
                        default:
                            value = "Since the beginning";
                            break;
                }
            }
            else
            {
                value = "Since the beginning";
            }

            return true;
        }

        /// <summary>
        /// IncludeTrend is listed so the default is resolved again when the trend option is
        /// switched.
        /// </summary>
        public string[] GetDependencies()
        {
            //Depends from "Object"
            return new string[] { "Name", "Type", "IncludeTrend" };
        }
    }
}
