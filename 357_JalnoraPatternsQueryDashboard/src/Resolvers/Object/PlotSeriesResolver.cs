/*
 * Supplies the default plot-series label for a dashboard object from its query's output format,
 * with "In the same chart" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class PlotSeriesResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            // Non-query objects and null get the fallback directly.
            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.PlotSeries)
                {
                    case QueryOutputFormat.PlotSeriesOption.InTheSameChart: value = "In the same chart"; break;
                    case QueryOutputFormat.PlotSeriesOption.InSeparateCharts: value = "In separate charts"; break;
                    // Any option besides the two named ones also maps to "In the same chart".
                    // InSeparateCharts is the only input that gives "In separate charts".
                    default: value = "In the same chart"; break;
                }
            else
                value = "In the same chart";

            return true;
        }

        #region IResolverImplementation

        public string[] GetDependencies()
        {
            return new string[2] { Constants.Name, Constants.Type };
        }

        #endregion
    }
}
