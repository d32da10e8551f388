/*
 * Supplies the default Subtotals setting as text, taken from the source query element's format or
 * set to "Yes" for structured-data items.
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
	internal class SubtotalsResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The string stays empty when GetKBObjectItem returns null or the source has another
			// type; true is always returned.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Format.Subtotals.ToString();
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
