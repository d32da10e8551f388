/*
 * Controls the page-size property. Outside UserMode "1" it is always shown. Inside it, the
 * property is shown for non-external queries whose Type is pivot table, table or default, and only
 * while Paging is on. The default comes from the query's default output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class PageSizeResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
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
			bool propertyValue = ResolverHelper.GetPropertyValue<bool>(properties, "Paging");
			// Both conditions must hold; for example, Type "Table" with Paging false hides the
			// property.
			return (text.ToString().ToLower() == "pivottable" || text.ToString().ToLower() == "table" || text.ToString().ToLower() == "default") && propertyValue;
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Type","Paging","IsExternalQuery"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
			    // PageSize is passed on exactly as the output format holds it.
			    value = defaultOutputFormat.PageSize;
			}
			else
			{
				// Without an output format the fallback is the string "20".
				value = "20";
			}
			return true;
		}
	}
}
