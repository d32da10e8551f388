/*
 * Shows the column-sort property whenever UserMode differs from "1". Inside UserMode "1" it is
 * shown for every Type except chart.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class DisableColumnSort : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased. A null Type would throw here, because ToString is
			// called on it.
			return text.ToString().ToLower() != "chart" || text.ToString().ToLower() == "default";
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type"});
		}
	}
}
