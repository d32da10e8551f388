/*
 * Supplies the default Title of a dashboard element as the Description of its source, whether that
 * is a query element or a structured-data item.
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
	internal class TitleResolver : MultipleVariablesStringResolver, IDefaultResolver
	{
		/// <summary>
		/// The base class is given the property name "Title".
		/// </summary>
		public TitleResolver() : base("Title") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// This is the only element resolver here that reads the same member from both source
			// types; an empty string remains only when no source is resolved.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Description;
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = (knowledgeBaseObject as SDTItem).Description;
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
