/*
 * Controls the chart-type property. Outside UserMode "1" it is always visible. Inside it, the
 * property is visible only for non-external queries whose Type is chart or default. Its default
 * value is taken from the query's default output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class ChartTypeResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			// The external-query check runs before Type is read, so external queries hide the
			// property whatever their Type.
			if (ResolverHelper.IsExternalQuery(properties))
			{
				return false;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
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
				string text = defaultOutputFormat.OutputType.ToString();
				// Non-chart output types fall back to "Column".
				if (text == "OutputTypeDefault" || text == "OutputTypeCard" || text == "OutputTypePivotTable" || text == "OutputTypeTable" || text == "OutputTypeMap")
				{
					value = "Column";
				}
				else
				{
				    // Chart output types drop the "OutputTypeChart" prefix; for example, an enum
				    // name such as OutputTypeChartLine becomes "Line".
				    value = defaultOutputFormat.OutputType.ToString().Replace("OutputTypeChart", ""); 
				}
			}
			else
			{
				// Without a default output format the value is also "Column". The method therefore
				// always reports that a default exists.
				value = "Column";
			}
			return true;
		}
	}
}
