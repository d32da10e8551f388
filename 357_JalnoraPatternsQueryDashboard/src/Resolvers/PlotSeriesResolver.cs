/*
 * Supplies the default PlotSeries choice, mapping the Object query's default output format to "In
 * the same chart" or "In separate charts".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class PlotSeriesResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				switch (queryObject.QueryStructurePart.DefaultOutputFormat.PlotSeries)
				{
				case QueryOutputFormat.PlotSeriesOption.InTheSameChart:
					value = "In the same chart";
					break;
				case QueryOutputFormat.PlotSeriesOption.InSeparateCharts:
					value = "In separate charts";
					break;
				// Any other enum value, like a non-query or null Object, falls back to "In the
				// same chart".
				default:
					value = "In the same chart";
					break;
				}
			}
			else
			{
				value = "In the same chart";
			}
			// Always reports that a default was produced.
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[]
			{
				"Name",
				"Type"
			};
		}
	}
}
