/*
 * Supplies the default SemesterTitle text from the source query element's GroupBySemesterTitle.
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
	internal class SemesterTitleResolver : MultipleVariablesStringResolver, IDefaultResolver
	{
		/// <summary>
		/// The base class is given the property name "SemesterTitle".
		/// </summary>
		public SemesterTitleResolver() : base("SemesterTitle") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The empty default covers a null lookup, and the method reports success even then.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Grouping.GroupBySemesterTitle;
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
