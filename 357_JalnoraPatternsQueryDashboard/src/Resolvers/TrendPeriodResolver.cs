/*
 * Turns the TrendPeriod enum of the query object's default output format into display text, from
 * "Since the beginning" through "Last second". Each listed enum value maps to its own label. An
 * unlisted value, or a bound object that is not a QueryObject, falls back to "Since the
 * beginning". It declares dependencies on "Name", "Type" and "IncludeTrend".
 */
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
    internal class TrendPeriodResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Read from the bag's "Object" property. A null or non-query object skips the switch
            // entirely.
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            
            if (kbObject is QueryObject)
            {
                // For example, LastQuarter yields "Last quarter" and LastSecond yields "Last
                // second". The default branch repeats the SinceTheBeginning label.
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.TrendPeriod)
                {
                        case QueryOutputFormat.TrendPeriodOption.SinceTheBeginning:
                            value = "Since the beginning";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastYear:
                            value = "Last year";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastSemester:
                            value = "Last semester";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastQuarter:
                            value = "Last quarter";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastMonth:
                            value = "Last month";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastWeek:
                            value = "Last week";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastDay:
                            value = "Last day";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastHour:
                            value = "Last hour";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastMinute:
                            value = "Last minute";
                            break;
                        case QueryOutputFormat.TrendPeriodOption.LastSecond:
                            value = "Last second";
                            break;
                        default:
                            value = "Since the beginning";
                            break;
                }
            }
            else
            {
                // This is the same label as the SinceTheBeginning case, so the returned value does
                // not show whether the object was a query.
                value = "Since the beginning";
            }

            return true;
        }

        /// <summary>
        /// The extra "IncludeTrend" entry sets this list apart from the "Name" and "Type" lists of
        /// sibling resolvers such as ShowValuesResolver.
        /// </summary>
        public string[] GetDependencies()
        {
            //Depends from "Object"
            return new string[] { "Name", "Type", "IncludeTrend" };
        }
    }
}
