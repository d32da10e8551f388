/*
 * Decides whether the auto-resize property is visible. Whenever CompareFromContext reports that
 * UserMode differs from "1", the property is shown. Otherwise it is hidden only when Type is
 * chart.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class AutoResizeResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			return !AutoResizeResolver.IsPropEqual("Type", properties, "chart");
		}

		private static bool IsPropEqual(string propName, IPropertyBag properties, string propValue)
		{
		    string value = ResolverHelper.GetPropertyValue<string>(properties, propName);
			// The comparison ignores case and culture, so "Chart" and "CHART" both match. A null
			// Type compares unequal to "chart" instead of throwing, so the property stays visible.
			return System.StringComparer.InvariantCultureIgnoreCase.Equals(value, propValue);
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type"});
		}
	}
}
