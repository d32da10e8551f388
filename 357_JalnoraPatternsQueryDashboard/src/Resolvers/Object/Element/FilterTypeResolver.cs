/*
 * Supplies the default FilterType of a dashboard element from its source object. DashboardHelper
 * translates a query element's filter type into dashboard terms, and a structured-data item gets
 * "Show all values".
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class FilterTypeResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty string remains when no source object is found or it has another type; the
			// method returns true in every case.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = DashboardHelper.QueryElementFilterTypeToDashboardFilterType((knowledgeBaseObject as QueryElement).Format.FilterType);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "Show all values";
				}
			}
			return true;
		}

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		#endregion
	}
}
