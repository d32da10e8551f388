/*
 * Supplies the default Visibility text. DashboardHelper translates the source query element's
 * format Visibility into dashboard terms, and structured-data items get "Yes".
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
	internal class VisibilityResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty string is left when no source object is resolved; the method returns true
			// on every path.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = DashboardHelper.QueryElementVisibilityToDashboardVisibility((knowledgeBaseObject as QueryElement).Format.Visibility);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "Yes";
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
