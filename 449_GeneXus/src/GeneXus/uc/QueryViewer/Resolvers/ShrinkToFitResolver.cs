/*
 * Shows the shrink-to-fit setting under UserMode "1" only for table-like viewer types, and in all
 * other modes unconditionally.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class ShrinkToFitResolver : ResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			if (CompareFromContext(properties, PropertyNames.UserMode, "1") == 0)
			{
				string type = ResolverHelper.GetPropertyValue<string>(properties, "Type");
				// Matching is case-insensitive through ToLower, so "PivotTable" becomes
				// "pivottable" and shows the option, while any type outside the three hides it.
				return type.ToString().ToLower() == "pivottable" || type.ToString().ToLower() == "table" || type.ToString().ToLower() == "default";
			}

			return true;
		}

		public string[] GetDependencies()
		{
			// Declares the "Type" property read above as the dependency.
			return ResolverHelper.GetDependencies(new string[]{"Type"});
		}

		#endregion
	}
}
