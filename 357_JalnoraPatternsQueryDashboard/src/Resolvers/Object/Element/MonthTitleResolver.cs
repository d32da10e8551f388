/*
 * Supplies the default MonthTitle text from the source query element's GroupByMonthTitle.
 * Structured-data items and unresolved sources get an empty string.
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
	internal class MonthTitleResolver : MultipleVariablesStringResolver, IDefaultResolver
	{
		/// <summary>
		/// The base class is given the property name "MonthTitle".
		/// </summary>
		public MonthTitleResolver() : base("MonthTitle") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty string is the result when GetKBObjectItem finds nothing; true is returned
			// regardless.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Grouping.GroupByMonthTitle;
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "";
				}
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
