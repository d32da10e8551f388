/*
 * Shows its property only while a file named EnableReturnSampleDataProperty exists in the
 * executing assembly's directory. The file system is checked on every call.
 */
using System.IO;
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
	class ReturnSampleDataResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "EnableReturnSampleDataProperty"));
		}

		public string[] GetDependencies()
		{
			// Null here, not an empty array.
			return null;
		}
	}
}
