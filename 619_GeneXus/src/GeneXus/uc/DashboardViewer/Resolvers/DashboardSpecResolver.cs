/*
 * Controls a dashboard-spec property. The property is shown only when a file named
 * EnableDashboardSpecProperty sits beside the executing assembly. Its default is the query
 * dashboard's root element serialized to JSON, or an empty string when no dashboard is found.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Patterns.QueryDashboard.Helpers;
using GeneXus.uc.DashboardViewer.Helpers;
using System.IO;
using System.Reflection;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
	class DashboardSpecResolver : ResolverBase, IVisibleResolver, IDefaultResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "EnableDashboardSpecProperty"));
		}

		public string[] GetDependencies()
		{
			return null;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var dashboard = DashboardHelper.GetQueryDashboardInstance(properties);
			value = dashboard != null ? JsonHelper.DashboardToJson(null, dashboard.PatternPart.RootElement, new System.Collections.Generic.Dictionary<Jalnora.Elderen.Common.CustomTypes.IStyleClassReference, bool>(), false) : "";
			// Returns true even when the value falls back to the empty string.
			return true;
		}
	}
}
