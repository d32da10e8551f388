/*
 * Supplies the default trend period label for a dashboard object by mapping its query's trend
 * period option to display text, with "Since the beginning" when nothing matches or there is no
 * query.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class TrendPeriodResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Null and non-query objects skip the switch entirely and take the else branch.
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.TrendPeriod)
                {
                    case QueryOutputFormat.TrendPeriodOption.SinceTheBeginning: value = "Since the beginning"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastYear: value = "Last year"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastSemester: value = "Last semester"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastQuarter: value = "Last quarter"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastMonth: value = "Last month"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastWeek: value = "Last week"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastDay: value = "Last day"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastHour: value = "Last hour"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastMinute: value = "Last minute"; break;
                    case QueryOutputFormat.TrendPeriodOption.LastSecond: value = "Last second"; break;
                    // Any unlisted option falls back here, matching the non-query branch below.
                    default: value = "Since the beginning"; break;
                }
            else
                value = "Since the beginning";

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// IncludeTrend is listed with Name and Type as a dependency key, so the default is tied to
        /// that setting as well.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[3] { Constants.Name, Constants.Type, Constants.IncludeTrend };
        }

        #endregion
    }
}
