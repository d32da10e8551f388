/*
 * Supplies the default OrderType of a dashboard element. DashboardHelper translates a query
 * element's format OrderType into dashboard terms, and a structured-data item gets "None".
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
	internal class OrderTypeResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The string stays empty when no source object is found or it is of another type; the
			// method never returns false.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = DashboardHelper.QueryElementOrderTypeToDashboardOrderType((knowledgeBaseObject as QueryElement).Format.OrderType);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "None";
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
