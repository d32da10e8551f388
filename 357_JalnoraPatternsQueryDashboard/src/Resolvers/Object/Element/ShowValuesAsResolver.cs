/*
 * Supplies the default ShowValuesAs text from the query element's Analytics setting, or
 * "NoCalculation" for structured-data items. PictureResolver picks its computed pictures by
 * comparing this text to "RollingAverage", "RunningTotal" and "Difference".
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
	internal class ShowValuesAsResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty string results when the source is missing, and it matches none of
			// PictureResolver's cases.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Analytics.ShowValuesAs.ToString();
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "NoCalculation";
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
