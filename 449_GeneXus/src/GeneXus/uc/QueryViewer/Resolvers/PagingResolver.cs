/*
 * Controls the paging property. Outside UserMode "1" it is always shown. Inside it, the property
 * is shown for non-external queries whose Type is pivot table, table or default. The default comes
 * from the query's default output format.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class PagingResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			if (ResolverHelper.IsExternalQuery(properties))
			{
				return false;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased, so "PivotTable" matches.
			return text.ToString().ToLower() == "pivottable" || text.ToString().ToLower() == "table" || text.ToString().ToLower() == "default";
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Type","IsExternalQuery"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
			    value = defaultOutputFormat.Paging;
			}
			else
			{
				// Without an output format paging starts on, which also makes PageSizeResolver
				// show its property for table types.
				value = true;
			}
			return true;
		}
	}
}
