/*
 * Supplies the default ShowAsPercentage text from the query element's Analytics setting, or "No"
 * for structured-data items. PictureResolver adds a percent sign to its picture only when this
 * text is exactly "Yes".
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
	internal class ShowAsPercentageResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// With no resolvable source the value is an empty string, which PictureResolver treats
			// like "No".
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Analytics.ShowAsPercentage.ToString();
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "No";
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
