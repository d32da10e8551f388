/*
 * Computes the default call descriptor for a dashboard from the pattern instance found through
 * DashboardHelper.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using GeneXus.uc.DashboardViewer.Helpers;
using Jalnora.Packages.Patterns.Objects;
using DashboardHelper = GeneXus.uc.DashboardViewer.Helpers.DashboardHelper;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
	class ObjectCallResolver : ResolverBase, IDefaultResolver
	{
		/// <summary>
		/// For an instance named "Sales.MyDash" the value is ["qrydshb", "Sales.MyDash", ""].
		/// Without an instance it is an empty string, and success is still reported.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstance instance = DashboardHelper.GetQueryDashboardInstance(properties);
			if (instance != null)
				value = "[\"qrydshb\", \"" + instance.QualifiedNameString + "\", \"\"]";
			else
				value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
