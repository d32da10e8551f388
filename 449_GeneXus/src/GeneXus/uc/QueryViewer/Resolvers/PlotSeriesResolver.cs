/*
 * Controls the plot-series property. Outside UserMode "1" it is always shown. Inside it, the
 * property is shown only for non-external queries of chart or default type. The default is taken
 * from the query's default output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class PlotSeriesResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			// External queries hide the property before Type is even read.
			if (ResolverHelper.IsExternalQuery(properties))
			{
				return false;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased.
			return text.ToString().ToLower() == "chart" || text.ToString().ToLower() == "default";
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type","IsExternalQuery"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
			    value = defaultOutputFormat.PlotSeries;
			}
			else
			{
			    // Without an output format the default is RowsAsSeries, stored as the enum member
			    // itself.
			    value = QueryOutputFormat.PlotSeriesOption.RowsAsSeries;
			}
			return true;
		}
	}
}
