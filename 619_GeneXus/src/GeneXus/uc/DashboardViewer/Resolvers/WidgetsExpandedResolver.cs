/*
 * Makes its property visible only when an EnableWidgetsExpandedProperty file exists next to the
 * executing assembly. The check runs on each call.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.IO;
using System.Reflection;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
	class WidgetsExpandedResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "EnableWidgetsExpandedProperty"));
		}

		public string[] GetDependencies()
		{
			// Yields null rather than an empty list.
			return null;
		}
	}
}
