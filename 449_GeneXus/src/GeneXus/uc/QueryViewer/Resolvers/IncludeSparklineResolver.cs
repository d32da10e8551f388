/*
 * Shows the sparkline option whenever UserMode differs from "1". Inside UserMode "1" it is shown
 * only for card and default types.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class IncludeSparklineResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased, so "Default" matches.
			return text.ToString().ToLower() == "card" || text.ToString().ToLower() == "default";
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The default copies the IncludeSparkline flag from the query's default output format.
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
			    value = defaultOutputFormat.IncludeSparkline;
			}
			else
			{
			    // Without a default output format the sparkline starts off, and the method still
			    // returns true so false is used as the default.
			    value = false;
			}
			return true;
		}
	}
}
